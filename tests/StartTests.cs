/*
 * Checks the start page's hover handlers: entering a button sets its highlighted image, and
 * leaving swaps it back unless the button's DialogResult is OK.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace JalleLix.Tests
{
	public class StartTests
	{
		[Fact]
		public void LoadOpensTheButtonImagesThatTheHoverHandlersShow()
		{
			using(Wizard wizard = new Wizard())
			{
				Button select = wizard.Get<Button>("btn_main_select_file");
				// Clearing the image first means a non-null image afterwards can only come from
				// the MouseEnter handler, using images loaded at startup.
				select.BackgroundImage = null;
				wizard.Click("btn_main_select_file_MouseEnter");
				Assert.NotNull(select.BackgroundImage);
				Assert.True(wizard.Shown("panel_main_select"));
			}
		}

		[Fact]
		public void OnlyAButtonMarkedOkKeepsItsHighlightedImage()
		{
			using(Wizard wizard = new Wizard())
			{
				Button search = wizard.Get<Button>("btn_main_search_file");
				wizard.Click("btn_main_search_file_MouseEnter");
				Image highlighted = search.BackgroundImage;
				wizard.Click("btn_main_search_file_MouseLeave");
				Assert.NotSame(highlighted, search.BackgroundImage);
				// Marking the button OK makes MouseLeave keep the highlighted image.
				search.DialogResult = DialogResult.OK;
				wizard.Click("btn_main_search_file_MouseEnter");
				highlighted = search.BackgroundImage;
				wizard.Click("btn_main_search_file_MouseLeave");
				Assert.Same(highlighted, search.BackgroundImage);
			}
		}
	}
}
