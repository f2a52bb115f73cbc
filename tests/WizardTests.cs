/*
 * Exercises the wizard's pages around the repair: picking files or a folder, searching a root by
 * name or for every .dbx, stepping back, and confirming exit. Each test drives dbx_Form through
 * Wizard, which answers message boxes and records their text. The assertions check both the form's
 * state and the exact boxes shown.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JalleLix.Tests
{
	/// <summary>The select, search, navigation and exit jobs of the wizard.</summary>
	public class WizardTests
	{
		[Fact]
		public void NextNeedsASourceFileAndThenShowsTheRepairPage()
		{
			string source = Path.Combine(Dbx.TempFolder(), "Inbox.dbx");
			// With no messages, this writes a bare zeroed file; only its existence matters here.
			Dbx.Write(source);
			using(Wizard wizard = new Wizard())
			{
				// With no source chosen, Next shows a box and stays on the select page.
				wizard.SelectFiles();
				Assert.Equal(new[] { "Please select a source file or folder" }, wizard.Boxes);
				Assert.False(wizard.Shown("panel_repair"));
				wizard.Get<ArrayList>("SourceFileName").Add(source);
				wizard.Click("btn_next_Click");
				Assert.True(wizard.Shown("panel_repair"));
				Assert.False(wizard.Shown("btn_next"));
			}
		}

		[Fact]
		public void FolderScanCollectsOnlyTheDbxFilesOfItsTree()
		{
			string folder = Dbx.TempFolder();
			Dbx.Write(Path.Combine(folder, "Inbox.dbx"));
			Dbx.Write(Path.Combine(folder, "old", "Sent.dbx"));
			File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
			using(Wizard wizard = new Wizard())
			{
				wizard.SelectFolder(folder);
				// Both the top-level and the subfolder .dbx are taken, in that order, and
				// notes.txt is left out.
				Assert.Equal(new[] { Path.Combine(folder, "Inbox.dbx"), Path.Combine(folder, "old", "Sent.dbx") }, wizard.Get<ArrayList>("SourceFileName").Cast<string>());
				Assert.Empty(wizard.Boxes);
				wizard.SelectFolder(Dbx.TempFolder());
				Assert.Equal(new[] { "No dbx file inside selected folder" }, wizard.Boxes);
				// SelectFolder disables Next first, so the empty folder's scan must turn it back
				// on.
				Assert.True(wizard.Get<Button>("btn_next").Enabled);
			}
		}

		[Fact]
		public void SearchListsChecksAndTakesDbxFiles()
		{
			string folder = Dbx.TempFolder();
			string inbox = Path.Combine(folder, "Inbox.dbx"), sent = Path.Combine(folder, "old", "Sent.dbx");
			Dbx.Write(inbox);
			Dbx.Write(sent);
			File.WriteAllText(Path.Combine(folder, "Sent.txt"), "");
			using(Wizard wizard = new Wizard())
			{
				wizard.Click("btn_main_search_file_Click");
				ComboBox drive = wizard.Get<ComboBox>("cmb_drive");
				drive.SelectedIndex = drive.Items.Add(folder);
				// The first click has no search option chosen, and the second has the name option
				// with an empty name, giving the two boxes in that order.
				wizard.Click("btn_search_Click");
				wizard.Get<RadioButton>("rdBtn_search_name").Checked = true;
				wizard.Click("btn_search_Click");
				Assert.Equal(new[] { "Please select search option", "Enter file name" }, wizard.Boxes);

				CheckedListBox found = wizard.Get<CheckedListBox>("listBox_search_result");
				wizard.Get<TextBox>("txt_search_name").Text = "Sen";
				// The name Sen matches old\Sent.dbx but not Sent.txt.
				wizard.Search();
				Assert.Equal(new[] { sent }, found.Items.Cast<string>());
				wizard.Get<TextBox>("txt_search_name").Text = "Outbox";
				wizard.Search();
				// An empty result shows as a single File Not Found item.
				Assert.Equal(new[] { "File Not Found" }, found.Items.Cast<string>());
				wizard.Get<RadioButton>("rdBtn_search_auto").Checked = true;
				wizard.Search();
				Assert.Equal(new[] { inbox, sent }, found.Items.Cast<string>());

				CheckBox all = wizard.Get<CheckBox>("check_select_all");
				all.Checked = true;
				Assert.Equal(2, found.CheckedItems.Count);
				all.Checked = false;
				wizard.Click("btn_next_Click");
				// Nothing is checked after unticking select all, so Next refuses with a third box.
				Assert.Equal("Please select dbx file/s", wizard.Boxes[2]);
				// Only the second item, Sent.dbx, is checked, and Next takes just that one as the
				// source.
				found.SetItemChecked(1, true);
				wizard.Click("btn_next_Click");
				Assert.Equal(new[] { sent }, wizard.Get<ArrayList>("SourceFileName").Cast<string>());
			}
		}

		[Fact]
		public void BackWalksToTheStartPageAndAbortsASearch()
		{
			string source = Path.Combine(Dbx.TempFolder(), "Inbox.dbx");
			Dbx.Write(source);
			using(Wizard wizard = new Wizard())
			{
				wizard.SelectFiles(source);
				wizard.Click("btn_back_Click");
				Assert.False(wizard.Shown("panel_repair"));
				Assert.True(wizard.Shown("panel_select"));
				wizard.Click("btn_back_Click");
				Assert.False(wizard.Shown("panel_select"));
				Assert.Equal(0, wizard.Get<int>("SelectStep"));
			}
			string tree = Dbx.TempFolder();
			// A thousand empty folders keep the auto search busy long enough to be caught still
			// running.
			for(int i = 0; i < 1000; i++)
				Directory.CreateDirectory(Path.Combine(tree, i.ToString()));
			using(Wizard wizard = new Wizard())
			{
				wizard.Click("btn_main_search_file_Click");
				ComboBox drive = wizard.Get<ComboBox>("cmb_drive");
				drive.SelectedIndex = drive.Items.Add(tree);
				wizard.Get<RadioButton>("rdBtn_search_auto").Checked = true;
				wizard.Click("btn_search_Click");
				Thread search = wizard.Get<Thread>("ThreadSearch");
				Assert.True(search.IsAlive);
				wizard.Click("btn_back_Click");
				wizard.WaitFor(delegate { return !search.IsAlive; });
				// Lets pending UI messages run before the list is checked.
				Application.DoEvents();
				// An ended search would have put "File Not Found" in the list.
				Assert.Empty(wizard.Get<CheckedListBox>("listBox_search_result").Items);
				Assert.False(wizard.Shown("panel_search"));
				Assert.Equal(0, wizard.Get<int>("SearchStep"));
			}
		}

		[Fact]
		public void ClosingAsksAndOnlyYesClosesAndDisposes()
		{
			using(Wizard wizard = new Wizard())
			{
				int closed = 0;
				wizard.Form.Closed += delegate { closed++; };
				// Answering No to the exit box cancels the close: no Closed event, and the form
				// stays visible and undisposed.
				wizard.Answer = DialogResult.No;
				wizard.Form.Close();
				Assert.Equal(new[] { "Do you really want to exit ?" }, wizard.Boxes);
				Assert.Equal(0, closed);
				Assert.False(wizard.Form.IsDisposed);
				Assert.True(wizard.Form.Visible);
				wizard.Answer = DialogResult.Yes;
				// Answering Yes lets the close go through once and disposes the form.
				wizard.Form.Close();
				Assert.Equal(1, closed);
				Assert.True(wizard.Form.IsDisposed);
			}
		}
	}
}
