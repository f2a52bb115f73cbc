/*
 * Drives the repair page end to end. Each test writes .dbx files with Dbx and walks the wizard to
 * the repair step, while Wizard answers the message boxes. It then reads the .EML files and the
 * count the form leaves behind. Recovered files are named from the Subject text, leading space
 * kept, followed by the message's index within its source file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JalleLix.Tests
{
	public class RepairTests
	{
		[Fact]
		public void FileModeWritesThreeMessagesWholeAndCountsAllFive()
		{
			string folder = Dbx.TempFolder();
			string source = Path.Combine(folder, "Inbox.dbx");
			// The extra 700 bytes push this message past 512, so it is stored as a two-block chain
			// that must come back whole.
			string twoBlocks = Dbx.Message(2) + new string('x', 700);
			Dbx.Write(source, Dbx.Message(1), twoBlocks, Dbx.Message(3), Dbx.Message(4), Dbx.Message(5));
			using(Wizard wizard = new Wizard())
			{
				wizard.SelectFiles(source);
				wizard.Click("btn_browse_destination_Click");
				// Browsing for a destination brings up the demo notice as the first box.
				Assert.StartsWith("This is a demo version, it will recover only 3 messages", wizard.Boxes[0]);
				wizard.Repair(folder);
				// All five messages are counted, though only the first three are written.
				Assert.Equal("5", wizard.Get<RichTextBox>("txt_repairing_file").Text.Trim());
				string recovered = Path.Combine(folder, "Inbox.dbx Recovered");
				Assert.Equal(new[] { " Hello 11.EML", " Hello 22.EML", " Hello 33.EML" }, Directory.GetFiles(recovered).Select(Path.GetFileName).OrderBy(name => name));
				Assert.Equal(Dbx.Message(1), File.ReadAllText(Path.Combine(recovered, " Hello 11.EML")));
				Assert.Equal(twoBlocks, File.ReadAllText(Path.Combine(recovered, " Hello 22.EML")));
				Assert.Equal(Dbx.Message(3), File.ReadAllText(Path.Combine(recovered, " Hello 33.EML")));
			}
		}

		[Fact]
		public void FolderModeRecoversUnderTheFolderNameOnce()
		{
			// The source folder is named Mail, so output goes under destination\Mail.
			string source = Path.Combine(Dbx.TempFolder(), "Mail");
			Dbx.Write(Path.Combine(source, "Inbox.dbx"), Dbx.Message(1), Dbx.Message(2));
			Dbx.Write(Path.Combine(source, "old", "Sent.dbx"), Dbx.Message(3));
			string destination = Dbx.TempFolder();
			using(Wizard wizard = new Wizard())
			{
				wizard.SelectFolder(source);
				wizard.Click("btn_next_Click");
				wizard.Repair(destination);
				Assert.Equal(Dbx.Message(2), File.ReadAllText(Path.Combine(destination, "Mail", "Inbox.dbx Recovered", " Hello 22.EML")));
				// Sent.dbx sits in old, yet its output lands directly under Mail, and its message
				// index starts again at 1.
				Assert.Equal(Dbx.Message(3), File.ReadAllText(Path.Combine(destination, "Mail", "Sent.dbx Recovered", " Hello 31.EML")));
				// The watcher thread adds to Boxes, so clearing it takes the same lock.
				lock(wizard.Boxes)
					wizard.Boxes.Clear();
				// A second run into the same destination is refused because Mail already exists
				// there.
				wizard.Click("btn_repair_Click");
				wizard.WaitFor(delegate { return !wizard.Get<Thread>("MessageTrackThread").IsAlive; });
				Assert.Equal("Destination folder already exist", wizard.Boxes[0]);
			}
		}

		[Fact]
		public void RepairWithoutDestinationAsksForOne()
		{
			using(Wizard wizard = new Wizard())
			{
				wizard.Click("btn_repair_Click");
				Assert.Equal(new[] { "Please select destination" }, wizard.Boxes);
			}
		}

		[Fact]
		public void StopAbortsTheRepairAndRestoresTheRepairPage()
		{
			string folder = Dbx.TempFolder();
			string source = Path.Combine(folder, "Big.dbx");
			// Four MiB of zeros hold no message, so the scan runs long enough to be stopped while
			// progress is above zero.
			File.WriteAllBytes(source, new byte[4 << 20]);
			using(Wizard wizard = new Wizard())
			{
				wizard.SelectFiles(source);
				wizard.Set("DestinationPath", folder);
				wizard.Click("btn_repair_Click");
				wizard.WaitFor(delegate { return wizard.Get<ProgressBar>("progressBarcontrol").Value > 0; });
				wizard.Click("btn_repair_stop_Click");
				Thread repair = wizard.Get<Thread>("MessageTrackThread");
				wizard.WaitFor(delegate { return !repair.IsAlive; });
				// Stopping asks for confirmation, which the watcher answers Yes.
				Assert.Equal(new[] { "Are you sure to stop current process ?" }, wizard.Boxes);
				Assert.True(wizard.Shown("btn_repair"));
				Assert.False(wizard.Shown("btn_repair_stop"));
			}
		}

		/// <summary>
		/// The scan reads 512-byte windows from 0x25C0. In Edge.dbx a message's "From" starts at
		/// offset 505 of the first window, its block at an offset no backward search tries. In
		/// Split.dbx the first window ends with "Sub" of a message's "Subject:", and a second
		/// message follows right after the first one's block.
		/// </summary>
		[Fact]
		public void KeywordsAtTheEndOfAWindowAreFound()
		{
			string folder = Dbx.TempFolder();
			// The 16 header bytes end at 0x25C0 + 505, so the message data and its From start at
			// offset 505 of the first window.
			List<byte> edge = new List<byte>(new byte[0x25C0 + 505 - 16]);
			Dbx.Block(edge, (uint)edge.Count, Encoding.ASCII.GetBytes(Dbx.Message(1)), 0, 0);
			File.WriteAllBytes(Path.Combine(folder, "Edge.dbx"), edge.ToArray());
			List<byte> split = new List<byte>(new byte[0x2620]);
			// Data starts at 0x2630, which is window offset 0x60 + 16 = 112. The 9-byte Date line,
			// 509 - 112 - 11 = 386 x's and a 2-byte line end reach offset 509. That leaves Sub in
			// offsets 509 to 511.
			string first = "Date: x\r\n" + new string('x', 509 - 0x60 - 16 - 11) + "\r\nSubject: Split\r\n\r\nBody\r\n";
			Dbx.Block(split, 0x2620, Encoding.ASCII.GetBytes(first), 0, 0);
			// 0x2830 is 0x2620 + 528, the first byte after the first block.
			Dbx.Block(split, 0x2830, Encoding.ASCII.GetBytes(Dbx.Message(2)), 0, 0);
			File.WriteAllBytes(Path.Combine(folder, "Split.dbx"), split.ToArray());
			using(Wizard wizard = new Wizard())
			{
				wizard.SelectFiles(Path.Combine(folder, "Edge.dbx"), Path.Combine(folder, "Split.dbx"));
				wizard.Repair(folder);
				// One message comes from Edge.dbx and two from Split.dbx.
				Assert.Equal("3", wizard.Get<RichTextBox>("txt_repairing_file").Text.Trim());
			}
			Assert.Equal(Dbx.Message(1), File.ReadAllText(Path.Combine(folder, "Edge.dbx Recovered", " Hello 11.EML")));
			Assert.Equal(first, File.ReadAllText(Path.Combine(folder, "Split.dbx Recovered", " Split1.EML")));
			Assert.Equal(Dbx.Message(2), File.ReadAllText(Path.Combine(folder, "Split.dbx Recovered", " Hello 22.EML")));
		}

		/// <summary>
		/// One message whose block's next offset is the block itself, with a subject that holds
		/// characters a file name may not: the chain ends, the name gets "_", and a second run into
		/// the same destination writes to a folder with the file's index appended.
		/// </summary>
		[Fact]
		public void LoopingChainsUnfitNamesAndExistingFolders()
		{
			string folder = Dbx.TempFolder();
			string source = Path.Combine(folder, "Loop.dbx");
			string message = "From: a@example.org\r\nSubject: Re: Hi?\r\n\r\nBody\r\n";
			List<byte> file = new List<byte>(new byte[0x2600]);
			// The next offset 0x2600 is the block's own, so the chain points back at itself.
			Dbx.Block(file, 0x2600, Encoding.ASCII.GetBytes(message), 0, 0x2600);
			File.WriteAllBytes(source, file.ToArray());
			using(Wizard wizard = new Wizard())
			{
				wizard.SelectFiles(source);
				wizard.Repair(folder);
				wizard.Repair(folder);
			}
			// The colon and question mark of the subject become underscores. The second run finds
			// Loop.dbx Recovered already there and writes to that name with the file's index 0
			// appended.
			Assert.Equal(message, File.ReadAllText(Path.Combine(folder, "Loop.dbx Recovered", " Re_ Hi_1.EML")));
			Assert.Equal(message, File.ReadAllText(Path.Combine(folder, "Loop.dbx Recovered0", " Re_ Hi_1.EML")));
		}
	}
}
