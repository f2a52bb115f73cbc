using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JalleLix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalleLix.Tests
{
	/// <summary>
	/// A dbx_Form shown as Main shows it, whose handlers the tests call as the form wires them.
	/// A watcher thread answers each message box the form opens (under Mono a MessageBoxForm in
	/// Application.OpenForms) with Answer and records its text in Boxes.
	/// </summary>
	public sealed class Wizard : IDisposable
	{
		public readonly dbx_Form Form = new dbx_Form();
		public readonly List<string> Boxes = new List<string>();
		public volatile DialogResult Answer = DialogResult.Yes;
		readonly HashSet<Form> seen = new HashSet<Form>();
		readonly Thread watcher;
		volatile bool closing;

		public Wizard()
		{
			// A worker thread that sets a control itself, not through Invoke, throws.
			Control.CheckForIllegalCrossThreadCalls = true;
			watcher = new Thread(Watch) { IsBackground = true };
			watcher.Start();
			Form.Show();
		}

		void Watch()
		{
			while(!closing)
			{
				try
				{
					foreach(Form box in Application.OpenForms.Cast<Form>().ToList())
					{
						// A file or folder dialog is cancelled; the tests set what it would give.
						bool dialog = box.GetType().Name == "DialogForm";
						if(!dialog && box.GetType().Name != "MessageBoxForm" || !box.IsHandleCreated)
							continue;
						if(!dialog && seen.Add(box))
							lock(Boxes)
								Boxes.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
						// Answered on every pass until it closes: an answer that comes before its loop starts is lost.
						DialogResult answer = dialog ? DialogResult.Cancel : Answer;
						box.BeginInvoke((MethodInvoker)delegate { box.DialogResult = answer; });
					}
				}
				catch(Exception) {}
				Thread.Sleep(20);
			}
		}

		public void Click(string handler)
		{
			typeof(dbx_Form).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, new object[] { null, EventArgs.Empty });
		}

		public T Get<T>(string member)
		{
			return (T)typeof(dbx_Form).GetField(member, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Form);
		}

		/// <summary>Whether the form shows the control: its own Visible flag.</summary>
		public bool Shown(string control)
		{
			return (bool)typeof(Control).GetField("is_visible", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Get<Control>(control));
		}

		public void Set(string member, object value)
		{
			typeof(dbx_Form).GetField(member, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(Form, value);
		}

		/// <summary>Pumps the form's messages until the condition holds, for 20 seconds at most.</summary>
		public void WaitFor(Func<bool> condition)
		{
			DateTime end = DateTime.Now.AddSeconds(20);
			while(!condition())
			{
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public void WaitForBox(string text)
		{
			WaitFor(delegate { lock(Boxes) return Boxes.Exists(delegate(string s) { return s.StartsWith(text); }); });
		}

		/// <summary>Start page, Select dbx, the files an open-file dialog or a folder's scan gives, Next.</summary>
		public void SelectFiles(params string[] files)
		{
			Click("btn_main_select_file_Click");
			Get<ArrayList>("SourceFileName").AddRange(files);
			Click("btn_next_Click");
		}

		/// <summary>What the folder dialog gives, then the scan that btn_select_folder_Click starts on its own thread.</summary>
		public void SelectFolder(string folder)
		{
			Click("btn_main_select_file_Click");
			Get<Button>("btn_select_folder").DialogResult = DialogResult.OK;
			Set("SourceFolderPath", folder);
			Set("FolderName", new DirectoryInfo(folder).Name);
			Get<ArrayList>("SourceFileName").Clear();
			Get<Button>("btn_next").Enabled = false;
			Thread scan = new Thread(Form.Thread_GetDBXFiles);
			scan.Start();
			WaitFor(delegate { return !scan.IsAlive; });
		}

		/// <summary>Search, then pumps messages until ThreadSearchFinished shows the Search button again.</summary>
		public void Search()
		{
			Click("btn_search_Click");
			WaitFor(delegate { return Shown("btn_search"); });
		}

		/// <summary>Sets the destination a folder dialog gives, then repairs and answers every box.</summary>
		public void Repair(string destination)
		{
			Set("DestinationPath", destination);
			Set("DestinationPathDuplicate", destination);
			lock(Boxes)
				Boxes.Clear();
			Click("btn_repair_Click");
			WaitForBox("Recovered Successfully");
			WaitFor(delegate { return !Get<Thread>("MessageTrackThread").IsAlive; });
		}

		public void Dispose()
		{
			Form.Dispose();
			closing = true;
		}
	}
}
