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
				select.BackgroundImage = null;
				wizard.Click("btn_main_select_file_MouseEnter");
				Assert.NotNull(select.BackgroundImage);
				Assert.True(wizard.Get<Panel>("panel_main_select").Visible);
			}
		}
	}
}
