/*
 * Drives a window in which the user picks .dbx files (one file, a folder tree or a drive search),
 * then a destination, and recovers messages from those files as .EML files. Folder collection,
 * search and repair each run on a worker thread and update controls through Invoke or BeginInvoke.
 * Step counters and the buttons' DialogResult markers record where the wizard is and which repair
 * branch runs. Repair scans the file in 512-byte windows for header text, finds a block whose
 * first field is its own offset, and follows its chain of next addresses. The shared scan fields
 * need Initializer before each file and m_CloseFile after it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Resources;


namespace JalleLix
{
	public class dbx_Form : System.Windows.Forms.Form
	{
		
		#region Declaration
		private System.Windows.Forms.Panel panel_main_select;
		private System.Windows.Forms.Button btn_main_select_file;
		private System.Windows.Forms.Button btn_main_search_file;

		private System.Windows.Forms.Panel panel_select;
		private System.Windows.Forms.Button btn_select_file;
		private System.Windows.Forms.Button btn_select_folder;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		
		private System.Windows.Forms.LinkLabel linkLabel_dd;
		private System.Windows.Forms.PictureBox pictureBox_select_info;
		private System.Windows.Forms.PictureBox pictureBox_search_info;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel_repair;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Button btn_browse_destination;
		private System.Windows.Forms.Button btn_repair;
		private System.Windows.Forms.Label lbl_select_destination;
		private System.Windows.Forms.Panel panel_search;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.RadioButton rdBtn_search_auto;
		private System.Windows.Forms.TextBox txt_search_auto;
		private System.Windows.Forms.Label lbl_search_auto;
		private System.Windows.Forms.ComboBox cmb_drive;
		private System.Windows.Forms.RadioButton rdBtn_search_name;
		private System.Windows.Forms.Label lbl_search_name;
		private System.Windows.Forms.TextBox txt_search_name;
		private System.Windows.Forms.PictureBox pictureBox7;		
		private System.Windows.Forms.Label lbl_track_searching;
		private System.Windows.Forms.CheckedListBox listBox_search_result;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btn_search;
		private System.Windows.Forms.Button btn_stop;
		private System.Windows.Forms.Button btn_repair_stop;
		public System.Windows.Forms.ProgressBar progressBarcontrol;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.Label lbl_files_to_be_repaired;
		private System.Windows.Forms.Label lbl_files_to_be_repaired_static;
		private System.Windows.Forms.Label lbl_select_dbx_file_info;
		private System.Windows.Forms.Label lbl_search_dbx_file_info;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label lbl_repairing_file_static;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.PictureBox pictureBox_repair_info;
		private System.Windows.Forms.RichTextBox txt_repairing_file;
		private System.Windows.Forms.Label lbl_back;
		private System.Windows.Forms.Label lbl_next;
		private System.Windows.Forms.Button btn_back;
		private System.Windows.Forms.Button btn_next;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.LinkLabel lbl_contact;
		private System.Windows.Forms.LinkLabel lbl_help;
		private System.Windows.Forms.LinkLabel lbl_feature;
		private System.Windows.Forms.LinkLabel lbl_support;
		private System.Windows.Forms.RichTextBox txt_dbx_folder_info;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox txt_dbx_file_info;
		private System.Windows.Forms.CheckBox check_select_all;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.PictureBox pictureBox16;
		private System.Windows.Forms.PictureBox pictureBox17;
		private System.Windows.Forms.PictureBox pictureBox18;
		private System.Windows.Forms.PictureBox pictureBox19;
		private System.Windows.Forms.PictureBox pictureBox20;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.LinkLabel lbl_buyNow1;

		private System.Windows.Forms.LinkLabel lbl_contact1;
		private System.Windows.Forms.LinkLabel lbl_help1;
		private System.Windows.Forms.LinkLabel lbl_feature1;
		private System.Windows.Forms.LinkLabel lbl_support1;

		private System.Windows.Forms.LinkLabel lbl_buyNow;
		private System.Windows.Forms.PictureBox pictureBox_usermanual;
		private System.Windows.Forms.PictureBox pictureBox_buyNow;
		private System.Windows.Forms.PictureBox pictureBox_slider;

		
		private System.ComponentModel.IContainer components;

		#endregion
		#region Declaration
		//variables used in repair
		FileStream fin;
		/// <summary>
		/// fin is the open .dbx being scanned, shared by every read helper. fs receives the current
		/// message's .EML output, and SRfin reads the subject text from fin. m_CloseFile closes all
		/// three.
		/// </summary>
		FileStream fs;
		StreamReader SRfin;

		//File Name to open
		string FileName;

		/// <summary>
		/// Three scratch buffers, each reallocated to the requested size on every read.
		/// m_pbytFileBuffer holds the current 512-byte scan window, m_pbytDataBuffer a block header
		/// or data part, and m_pbytMatchDataBlock the span searched for a back pointer.
		/// </summary>
		byte[] m_pbytFileBuffer;
		byte[] m_pbytDataBuffer;
		byte[] m_pbytMatchDataBlock;
		/// <summary>
		/// Path of the recovery folder for the current source file, built by m_FolderName.
		/// m_FileName puts each .EML in it, and m_TrackToMessage deletes it if it stays empty.
		/// </summary>
		string m_stFolderName = null;
		/// <summary>
		/// Numbers the .EML names within one source file. Initializer resets it to 1, and
		/// m_FileName adds one for each name it builds.
		/// </summary>
		uint MessageCount;
		/// <summary>
		/// Boxed uint offsets of every block already written for the current file, so a block
		/// reached again by another marker or by a looping chain is skipped. Contains compares
		/// boxed values, so every offset added or tested must stay a uint.
		/// </summary>
		ArrayList alMsgOffset = new ArrayList();
			
		/// <summary>
		/// File offset of the current 512-byte scan window. m_RetrieveData moves it past a
		/// recovered message so that the scan resumes after that message's blocks.
		/// </summary>
		public uint m_dwStartPosition = 0;
		uint m_dwCurrentOffset = 0;
		/// <summary>
		/// Header fields of the block being read: its own offset, its block size, the bytes of data
		/// inside it and the next block's address, taken from bytes 0, 4, 8 and 12 of a 16-byte
		/// header. A next address of 0 ends a chain.
		/// </summary>
		uint m_dwPointerToDataBlock=0;
		uint m_dwSizeOfDataBlock=0;
		ushort m_wdSizeOfDataInside=0;
		uint m_dwNextBlockAddress=0;
	
		/// <summary>
		/// Set by the Stop button or by closing the form. The repair loop checks it once per
		/// 512-byte window, and it is cleared when the file's scan ends.
		/// </summary>
		bool FlagStopRepair = false;

		//track bar variable 
		long lFileSize;
		/// <summary>
		/// One hundredth of the bytes to scan, so the bytes scanned divided by it give the progress
		/// percentage.
		/// </summary>
		long lPart100 = 0;

		/// <summary>
		/// Worker that runs RepairDBXFiles; OnClosing keeps pumping messages until it has ended.
		/// </summary>
		Thread MessageTrackThread;
		ThreadStart DelegateMessageTrackThread;

		//variables and Thread used in Search and REpair
		public Thread ThreadSearch ;
		public ThreadStart DelegateThreadSearch ;
		int SearchStep =0;
		int SelectStep =0;

		/// <summary>
		/// Folder picked for a folder repair. GetDBXFiles reassigns it to each subfolder as it
		/// recurses.
		/// </summary>
		string SourceFolderPath;

		//variables used in Search coding;
		string Searchpath ;
		/// <summary>
		/// Folder the search thread is in and the file mask it applies; Search_DBX_name reassigns
		/// Searchpath as it descends.
		/// </summary>
		string SearchPattern;

		//variables used in select coding
		ArrayList SourceFileName = new ArrayList();
		/// <summary>
		/// Stays empty until a destination is chosen, which Repair requires. A folder run
		/// overwrites it with a subfolder path, so DestinationPathDuplicate keeps the chosen path
		/// to rebuild from.
		/// </summary>
		string DestinationPath="";
		/// <summary>
		/// Name of the picked source folder, used for the output subfolder. Picking a single file
		/// sets it to null, which keeps RepairDBXFiles out of its folder branch.
		/// </summary>
		string FolderName;

		ResourceManager ResMgr ;
		Assembly myAssembly;

		//use to get all folder and sub folder
		ThreadStart delegateGetDBXFiles;
		Thread ThreadGetDBXFiles;

		string DestinationPathDuplicate ;

		/// <summary>
		/// Set to 1 by m_RetrieveData after a message is recovered, telling m_TrackToMessage that
		/// m_dwStartPosition has moved. It is cleared at the start of each window.
		/// </summary>
		int FlagIncrease = 0;
		int DemoRecoveredMessages = 1; //variable use to track no of messages recovered in demo version
		/// <summary>
		/// 1 while a recovery folder exists for the current file, so m_TrackToMessage can remove
		/// that folder if no message went into it.
		/// </summary>
		int FlagFolderNameDemo = 0;
		/// <summary>
		/// Messages found in this run, whether or not they were written, shown in the summary.
		/// </summary>
		int RecoveredMessages = 0;
		/// <summary>
		/// Bytes already scanned in earlier files of a folder run, added to the current position
		/// for the overall progress.
		/// </summary>
		uint CountBytes=0;

		#endregion

		public dbx_Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Closing the form asks for confirmation here, and a No cancels the close. A Yes also asks
		/// the repair thread to stop at its next window and aborts a running search.
		/// </summary>
		protected override void OnClosing( CancelEventArgs e )
		{
			try
			{
				DialogResult dr = MessageBox.Show("Do you really want to exit ?","Lumenworks DBX Data Recovery",MessageBoxButtons.YesNo ,MessageBoxIcon.Information); 
			
				switch(dr)
				{
					case DialogResult.Yes :
					{
						FlagStopRepair = true;
						try
						{
							// ThreadSearch is null until the first search has started; the
							// NullReferenceException catch covers that case.
							if(ThreadSearch.IsAlive)
							{
								ThreadSearch.Abort();
							
							}
						}
						catch(NullReferenceException){}
						catch(ThreadAbortException){}					
						// The repair and the folder scan end on their own and reach the form through
						// Invoke as they end, so the form goes on handling its messages until then.
						while(MessageTrackThread != null && MessageTrackThread.IsAlive || ThreadGetDBXFiles != null && ThreadGetDBXFiles.IsAlive)
						{
							Application.DoEvents();
						}
						break;
					}
					case DialogResult.No :
					{
						e.Cancel = true;
						break;
					}
				}
				
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			base.OnClosing( e );
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(dbx_Form));
			this.panel_main_select = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.panel_select = new System.Windows.Forms.Panel();
			this.lbl_back = new System.Windows.Forms.Label();
			this.lbl_next = new System.Windows.Forms.Label();
			this.btn_back = new System.Windows.Forms.Button();
			this.btn_next = new System.Windows.Forms.Button();
			this.panel_repair = new System.Windows.Forms.Panel();
			this.pictureBox_usermanual = new System.Windows.Forms.PictureBox();
			this.pictureBox_buyNow = new System.Windows.Forms.PictureBox();
			this.pictureBox_slider = new System.Windows.Forms.PictureBox();
			this.panel_search = new System.Windows.Forms.Panel();
			this.check_select_all = new System.Windows.Forms.CheckBox();
			this.btn_search = new System.Windows.Forms.Button();
			this.btn_stop = new System.Windows.Forms.Button();
			this.cmb_drive = new System.Windows.Forms.ComboBox();
			this.txt_search_auto = new System.Windows.Forms.TextBox();
			this.txt_search_name = new System.Windows.Forms.TextBox();
			this.lbl_search_auto = new System.Windows.Forms.Label();
			this.lbl_search_name = new System.Windows.Forms.Label();
			this.rdBtn_search_auto = new System.Windows.Forms.RadioButton();
			this.rdBtn_search_name = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lbl_track_searching = new System.Windows.Forms.Label();
			this.listBox_search_result = new System.Windows.Forms.CheckedListBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.txt_repairing_file = new System.Windows.Forms.RichTextBox();
			this.lbl_repairing_file_static = new System.Windows.Forms.Label();
			this.lbl_files_to_be_repaired = new System.Windows.Forms.Label();
			this.lbl_files_to_be_repaired_static = new System.Windows.Forms.Label();
			this.pictureBox_repair_info = new System.Windows.Forms.PictureBox();
			this.label9 = new System.Windows.Forms.Label();
			this.btn_repair = new System.Windows.Forms.Button();
			this.btn_repair_stop = new System.Windows.Forms.Button();
			this.progressBarcontrol = new System.Windows.Forms.ProgressBar();
			this.lbl_select_destination = new System.Windows.Forms.Label();
			this.btn_browse_destination = new System.Windows.Forms.Button();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.pictureBox20 = new System.Windows.Forms.PictureBox();
			this.lbl_buyNow1 = new System.Windows.Forms.LinkLabel();
			this.lbl_contact1 = new System.Windows.Forms.LinkLabel();
			this.lbl_help1 = new System.Windows.Forms.LinkLabel();
			this.lbl_feature1 = new System.Windows.Forms.LinkLabel();
			this.lbl_support1 = new System.Windows.Forms.LinkLabel();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.pictureBox17 = new System.Windows.Forms.PictureBox();
			this.pictureBox18 = new System.Windows.Forms.PictureBox();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.txt_dbx_file_info = new System.Windows.Forms.RichTextBox();
			this.txt_dbx_folder_info = new System.Windows.Forms.RichTextBox();
			this.btn_select_folder = new System.Windows.Forms.Button();
			this.btn_select_file = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.lbl_buyNow = new System.Windows.Forms.LinkLabel();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.lbl_contact = new System.Windows.Forms.LinkLabel();
			this.lbl_help = new System.Windows.Forms.LinkLabel();
			this.lbl_feature = new System.Windows.Forms.LinkLabel();
			this.lbl_support = new System.Windows.Forms.LinkLabel();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.lbl_search_dbx_file_info = new System.Windows.Forms.Label();
			this.lbl_select_dbx_file_info = new System.Windows.Forms.Label();
			this.btn_main_search_file = new System.Windows.Forms.Button();
			this.btn_main_select_file = new System.Windows.Forms.Button();
			this.pictureBox_select_info = new System.Windows.Forms.PictureBox();
			this.pictureBox_search_info = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.linkLabel_dd = new System.Windows.Forms.LinkLabel();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.panel_main_select.SuspendLayout();
			this.panel_select.SuspendLayout();
			this.panel_repair.SuspendLayout();
			this.panel_search.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_main_select
			// 
			this.panel_main_select.BackColor = System.Drawing.Color.Transparent;
			this.panel_main_select.Controls.Add(this.label1);
			this.panel_main_select.Controls.Add(this.pictureBox1);
			this.panel_main_select.Controls.Add(this.panel_select);
			this.panel_main_select.Controls.Add(this.lbl_buyNow);
			this.panel_main_select.Controls.Add(this.pictureBox14);
			this.panel_main_select.Controls.Add(this.lbl_contact);
			this.panel_main_select.Controls.Add(this.lbl_help);
			this.panel_main_select.Controls.Add(this.lbl_feature);
			this.panel_main_select.Controls.Add(this.lbl_support);
			this.panel_main_select.Controls.Add(this.pictureBox13);
			this.panel_main_select.Controls.Add(this.pictureBox12);
			this.panel_main_select.Controls.Add(this.pictureBox11);
			this.panel_main_select.Controls.Add(this.pictureBox9);
			this.panel_main_select.Controls.Add(this.lbl_search_dbx_file_info);
			this.panel_main_select.Controls.Add(this.lbl_select_dbx_file_info);
			this.panel_main_select.Controls.Add(this.btn_main_search_file);
			this.panel_main_select.Controls.Add(this.btn_main_select_file);
			this.panel_main_select.Controls.Add(this.pictureBox_select_info);
			this.panel_main_select.Controls.Add(this.pictureBox_search_info);
			this.panel_main_select.Controls.Add(this.pictureBox8);
			this.panel_main_select.Controls.Add(this.pictureBox10);
			this.panel_main_select.Location = new System.Drawing.Point(0, 56);
			this.panel_main_select.Name = "panel_main_select";
			this.panel_main_select.Size = new System.Drawing.Size(648, 384);
			this.panel_main_select.TabIndex = 6;
			this.panel_main_select.TabStop = true;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(6, 360);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(418, 14);
			this.label1.TabIndex = 555555573;
			this.label1.Text = "© Copyright 1991-2006, Lumenworks Labs, Inc., All rights reserved";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Location = new System.Drawing.Point(8, 342);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.TabIndex = 30;
			this.pictureBox1.TabStop = false;
			// 
			// panel_select
			// 
			this.panel_select.Controls.Add(this.lbl_back);
			this.panel_select.Controls.Add(this.lbl_next);
			this.panel_select.Controls.Add(this.btn_back);
			this.panel_select.Controls.Add(this.btn_next);
			this.panel_select.Controls.Add(this.panel_repair);
			this.panel_select.Controls.Add(this.pictureBox20);
			this.panel_select.Controls.Add(this.lbl_buyNow1);
			this.panel_select.Controls.Add(this.lbl_contact1);
			this.panel_select.Controls.Add(this.lbl_help1);
			this.panel_select.Controls.Add(this.lbl_feature1);
			this.panel_select.Controls.Add(this.lbl_support1);
			this.panel_select.Controls.Add(this.pictureBox15);
			this.panel_select.Controls.Add(this.pictureBox16);
			this.panel_select.Controls.Add(this.pictureBox17);
			this.panel_select.Controls.Add(this.pictureBox18);
			this.panel_select.Controls.Add(this.pictureBox19);
			this.panel_select.Controls.Add(this.txt_dbx_file_info);
			this.panel_select.Controls.Add(this.txt_dbx_folder_info);
			this.panel_select.Controls.Add(this.btn_select_folder);
			this.panel_select.Controls.Add(this.btn_select_file);
			this.panel_select.Controls.Add(this.pictureBox2);
			this.panel_select.Controls.Add(this.pictureBox3);
			this.panel_select.Controls.Add(this.pictureBox5);
			this.panel_select.Location = new System.Drawing.Point(0, 0);
			this.panel_select.Name = "panel_select";
			this.panel_select.Size = new System.Drawing.Size(648, 376);
			this.panel_select.TabIndex = 21;
			// 
			// lbl_back
			// 
			this.lbl_back.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_back.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_back.Location = new System.Drawing.Point(520, 360);
			this.lbl_back.Name = "lbl_back";
			this.lbl_back.Size = new System.Drawing.Size(40, 16);
			this.lbl_back.TabIndex = 555555581;
			this.lbl_back.Text = "Back";
			// 
			// lbl_next
			// 
			this.lbl_next.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_next.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_next.Location = new System.Drawing.Point(560, 360);
			this.lbl_next.Name = "lbl_next";
			this.lbl_next.Size = new System.Drawing.Size(34, 16);
			this.lbl_next.TabIndex = 555555580;
			this.lbl_next.Text = "Next";
			// 
			// btn_back
			// 
			this.btn_back.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_back.BackgroundImage")));
			this.btn_back.Location = new System.Drawing.Point(522, 328);
			this.btn_back.Name = "btn_back";
			this.btn_back.Size = new System.Drawing.Size(29, 29);
			this.btn_back.TabIndex = 14;
			this.btn_back.Click += new System.EventHandler(this.btn_back_Click);
			this.btn_back.MouseLeave += new System.EventHandler(this.btn_back_MouseLeave);
			this.btn_back.LostFocus += new System.EventHandler(this.btn_back_MouseLeave);
			this.btn_back.GotFocus += new System.EventHandler(this.btn_back_MouseEnter);
			this.btn_back.MouseEnter += new System.EventHandler(this.btn_back_MouseEnter);
			// 
			// btn_next
			// 
			this.btn_next.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_next.BackgroundImage")));
			this.btn_next.Location = new System.Drawing.Point(560, 328);
			this.btn_next.Name = "btn_next";
			this.btn_next.Size = new System.Drawing.Size(29, 29);
			this.btn_next.TabIndex = 13;
			this.btn_next.Click += new System.EventHandler(this.btn_next_Click);
			this.btn_next.MouseLeave += new System.EventHandler(this.btn_next_MouseLeave);
			this.btn_next.LostFocus += new System.EventHandler(this.btn_next_MouseLeave);
			this.btn_next.GotFocus += new System.EventHandler(this.btn_next_MouseEnter);
			this.btn_next.MouseEnter += new System.EventHandler(this.btn_next_MouseEnter);
			// 
			// panel_repair
			// 
			this.panel_repair.Controls.Add(this.pictureBox_usermanual);
			this.panel_repair.Controls.Add(this.pictureBox_buyNow);
			this.panel_repair.Controls.Add(this.pictureBox_slider);
			this.panel_repair.Controls.Add(this.panel_search);
			this.panel_repair.Controls.Add(this.txt_repairing_file);
			this.panel_repair.Controls.Add(this.lbl_repairing_file_static);
			this.panel_repair.Controls.Add(this.lbl_files_to_be_repaired);
			this.panel_repair.Controls.Add(this.lbl_files_to_be_repaired_static);
			this.panel_repair.Controls.Add(this.pictureBox_repair_info);
			this.panel_repair.Controls.Add(this.label9);
			this.panel_repair.Controls.Add(this.btn_repair);
			this.panel_repair.Controls.Add(this.btn_repair_stop);
			this.panel_repair.Controls.Add(this.progressBarcontrol);
			this.panel_repair.Controls.Add(this.lbl_select_destination);
			this.panel_repair.Controls.Add(this.btn_browse_destination);
			this.panel_repair.Controls.Add(this.pictureBox4);
			this.panel_repair.Location = new System.Drawing.Point(0, 0);
			this.panel_repair.Name = "panel_repair";
			this.panel_repair.Size = new System.Drawing.Size(648, 368);
			this.panel_repair.TabIndex = 555555563;
			// 
			// pictureBox_usermanual
			// 
			this.pictureBox_usermanual.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_usermanual.BackgroundImage")));
			this.pictureBox_usermanual.Location = new System.Drawing.Point(620, 149);
			this.pictureBox_usermanual.Name = "pictureBox_usermanual";
			this.pictureBox_usermanual.Size = new System.Drawing.Size(23, 23);
			this.pictureBox_usermanual.TabIndex = 555555605;
			this.pictureBox_usermanual.TabStop = false;
			this.toolTip.SetToolTip(this.pictureBox_usermanual, "User Manual");
			this.pictureBox_usermanual.Click += new System.EventHandler(this.pictureBox_usermanual_Click);
			// 
			// pictureBox_buyNow
			// 
			this.pictureBox_buyNow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_buyNow.BackgroundImage")));
			this.pictureBox_buyNow.Location = new System.Drawing.Point(621, 200);
			this.pictureBox_buyNow.Name = "pictureBox_buyNow";
			this.pictureBox_buyNow.Size = new System.Drawing.Size(24, 25);
			this.pictureBox_buyNow.TabIndex = 555555604;
			this.pictureBox_buyNow.TabStop = false;
			this.toolTip.SetToolTip(this.pictureBox_buyNow, "But Now");
			this.pictureBox_buyNow.Click += new System.EventHandler(this.pictureBox_buyNow_Click);
			// 
			// pictureBox_slider
			// 
			this.pictureBox_slider.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_slider.BackgroundImage")));
			this.pictureBox_slider.Location = new System.Drawing.Point(616, 109);
			this.pictureBox_slider.Name = "pictureBox_slider";
			this.pictureBox_slider.Size = new System.Drawing.Size(48, 153);
			this.pictureBox_slider.TabIndex = 555555603;
			this.pictureBox_slider.TabStop = false;
			// 
			// panel_search
			// 
			this.panel_search.BackColor = System.Drawing.Color.Transparent;
			this.panel_search.Controls.Add(this.check_select_all);
			this.panel_search.Controls.Add(this.btn_search);
			this.panel_search.Controls.Add(this.btn_stop);
			this.panel_search.Controls.Add(this.cmb_drive);
			this.panel_search.Controls.Add(this.txt_search_auto);
			this.panel_search.Controls.Add(this.txt_search_name);
			this.panel_search.Controls.Add(this.lbl_search_auto);
			this.panel_search.Controls.Add(this.lbl_search_name);
			this.panel_search.Controls.Add(this.rdBtn_search_auto);
			this.panel_search.Controls.Add(this.rdBtn_search_name);
			this.panel_search.Controls.Add(this.panel1);
			this.panel_search.Controls.Add(this.lbl_track_searching);
			this.panel_search.Controls.Add(this.listBox_search_result);
			this.panel_search.Controls.Add(this.pictureBox6);
			this.panel_search.Controls.Add(this.pictureBox7);
			this.panel_search.Location = new System.Drawing.Point(0, 0);
			this.panel_search.Name = "panel_search";
			this.panel_search.Size = new System.Drawing.Size(648, 360);
			this.panel_search.TabIndex = 7;
			// 
			// check_select_all
			// 
			this.check_select_all.BackColor = System.Drawing.Color.White;
			this.check_select_all.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.check_select_all.Location = new System.Drawing.Point(340, 226);
			this.check_select_all.Name = "check_select_all";
			this.check_select_all.Size = new System.Drawing.Size(112, 16);
			this.check_select_all.TabIndex = 9;
			this.check_select_all.Text = "Select All Files";
			this.check_select_all.CheckedChanged += new System.EventHandler(this.check_select_all_CheckedChanged);
			// 
			// btn_search
			// 
			this.btn_search.BackColor = System.Drawing.Color.Transparent;
			this.btn_search.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_search.BackgroundImage")));
			this.btn_search.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_search.ForeColor = System.Drawing.Color.Black;
			this.btn_search.Location = new System.Drawing.Point(176, 248);
			this.btn_search.Name = "btn_search";
			this.btn_search.Size = new System.Drawing.Size(88, 32);
			this.btn_search.TabIndex = 7;
			this.btn_search.Text = "Search";
			this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
			// 
			// btn_stop
			// 
			this.btn_stop.BackColor = System.Drawing.Color.Transparent;
			this.btn_stop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_stop.BackgroundImage")));
			this.btn_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_stop.ForeColor = System.Drawing.Color.Black;
			this.btn_stop.Location = new System.Drawing.Point(176, 248);
			this.btn_stop.Name = "btn_stop";
			this.btn_stop.Size = new System.Drawing.Size(88, 32);
			this.btn_stop.TabIndex = 7;
			this.btn_stop.Text = "Stop";
			this.btn_stop.Click += new System.EventHandler(this.btn_stop_Click);
			// 
			// cmb_drive
			// 
			this.cmb_drive.BackColor = System.Drawing.Color.LightGray;
			this.cmb_drive.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmb_drive.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.cmb_drive.ItemHeight = 13;
			this.cmb_drive.Location = new System.Drawing.Point(112, 216);
			this.cmb_drive.Name = "cmb_drive";
			this.cmb_drive.Size = new System.Drawing.Size(152, 21);
			this.cmb_drive.TabIndex = 6;
			this.cmb_drive.Text = "comboBox1";
			// 
			// txt_search_auto
			// 
			this.txt_search_auto.BackColor = System.Drawing.SystemColors.Window;
			this.txt_search_auto.Enabled = false;
			this.txt_search_auto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_search_auto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.txt_search_auto.Location = new System.Drawing.Point(112, 176);
			this.txt_search_auto.Name = "txt_search_auto";
			this.txt_search_auto.ReadOnly = true;
			this.txt_search_auto.Size = new System.Drawing.Size(152, 21);
			this.txt_search_auto.TabIndex = 5;
			this.txt_search_auto.TabStop = false;
			this.txt_search_auto.Text = "*.dbx";
			// 
			// txt_search_name
			// 
			this.txt_search_name.Enabled = false;
			this.txt_search_name.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.txt_search_name.Location = new System.Drawing.Point(112, 120);
			this.txt_search_name.Name = "txt_search_name";
			this.txt_search_name.Size = new System.Drawing.Size(152, 20);
			this.txt_search_name.TabIndex = 3;
			this.txt_search_name.Text = "";
			// 
			// lbl_search_auto
			// 
			this.lbl_search_auto.BackColor = System.Drawing.Color.Gainsboro;
			this.lbl_search_auto.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_search_auto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_search_auto.Location = new System.Drawing.Point(72, 152);
			this.lbl_search_auto.Name = "lbl_search_auto";
			this.lbl_search_auto.Size = new System.Drawing.Size(152, 16);
			this.lbl_search_auto.TabIndex = 6;
			this.lbl_search_auto.Text = "Auto search";
			// 
			// lbl_search_name
			// 
			this.lbl_search_name.BackColor = System.Drawing.Color.Gainsboro;
			this.lbl_search_name.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_search_name.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_search_name.Location = new System.Drawing.Point(72, 86);
			this.lbl_search_name.Name = "lbl_search_name";
			this.lbl_search_name.Size = new System.Drawing.Size(208, 26);
			this.lbl_search_name.TabIndex = 5;
			this.lbl_search_name.Text = "Search file by name or part of name ";
			// 
			// rdBtn_search_auto
			// 
			this.rdBtn_search_auto.BackColor = System.Drawing.Color.Gainsboro;
			this.rdBtn_search_auto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdBtn_search_auto.Location = new System.Drawing.Point(80, 176);
			this.rdBtn_search_auto.Name = "rdBtn_search_auto";
			this.rdBtn_search_auto.Size = new System.Drawing.Size(16, 24);
			this.rdBtn_search_auto.TabIndex = 4;
			this.rdBtn_search_auto.TabStop = true;
			this.rdBtn_search_auto.CheckedChanged += new System.EventHandler(this.rdBtn_search_auto_CheckedChanged);
			// 
			// rdBtn_search_name
			// 
			this.rdBtn_search_name.BackColor = System.Drawing.Color.Gainsboro;
			this.rdBtn_search_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rdBtn_search_name.Location = new System.Drawing.Point(80, 120);
			this.rdBtn_search_name.Name = "rdBtn_search_name";
			this.rdBtn_search_name.Size = new System.Drawing.Size(16, 24);
			this.rdBtn_search_name.TabIndex = 2;
			this.rdBtn_search_name.TabStop = true;
			this.rdBtn_search_name.CheckedChanged += new System.EventHandler(this.rdBtn_search_name_CheckedChanged);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Gainsboro;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Location = new System.Drawing.Point(48, 80);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(248, 208);
			this.panel1.TabIndex = 12;
			// 
			// lbl_track_searching
			// 
			this.lbl_track_searching.BackColor = System.Drawing.Color.Gainsboro;
			this.lbl_track_searching.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbl_track_searching.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_track_searching.Location = new System.Drawing.Point(341, 248);
			this.lbl_track_searching.Name = "lbl_track_searching";
			this.lbl_track_searching.Size = new System.Drawing.Size(240, 40);
			this.lbl_track_searching.TabIndex = 10;
			// 
			// listBox_search_result
			// 
			this.listBox_search_result.CheckOnClick = true;
			this.listBox_search_result.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.listBox_search_result.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.listBox_search_result.HorizontalScrollbar = true;
			this.listBox_search_result.Location = new System.Drawing.Point(336, 80);
			this.listBox_search_result.Name = "listBox_search_result";
			this.listBox_search_result.Size = new System.Drawing.Size(248, 132);
			this.listBox_search_result.TabIndex = 8;
			// 
			// pictureBox6
			// 
			this.pictureBox6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox6.BackgroundImage")));
			this.pictureBox6.Location = new System.Drawing.Point(40, 32);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(266, 272);
			this.pictureBox6.TabIndex = 0;
			this.pictureBox6.TabStop = false;
			// 
			// pictureBox7
			// 
			this.pictureBox7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox7.BackgroundImage")));
			this.pictureBox7.Location = new System.Drawing.Point(328, 32);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(266, 272);
			this.pictureBox7.TabIndex = 9;
			this.pictureBox7.TabStop = false;
			// 
			// txt_repairing_file
			// 
			this.txt_repairing_file.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_repairing_file.Location = new System.Drawing.Point(352, 288);
			this.txt_repairing_file.Name = "txt_repairing_file";
			this.txt_repairing_file.ReadOnly = true;
			this.txt_repairing_file.Size = new System.Drawing.Size(160, 24);
			this.txt_repairing_file.TabIndex = 555555583;
			this.txt_repairing_file.TabStop = false;
			this.txt_repairing_file.Text = "";
			// 
			// lbl_repairing_file_static
			// 
			this.lbl_repairing_file_static.BackColor = System.Drawing.Color.White;
			this.lbl_repairing_file_static.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_repairing_file_static.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_repairing_file_static.Location = new System.Drawing.Point(168, 288);
			this.lbl_repairing_file_static.Name = "lbl_repairing_file_static";
			this.lbl_repairing_file_static.Size = new System.Drawing.Size(168, 32);
			this.lbl_repairing_file_static.TabIndex = 555555576;
			this.lbl_repairing_file_static.Text = "Current file :";
			// 
			// lbl_files_to_be_repaired
			// 
			this.lbl_files_to_be_repaired.BackColor = System.Drawing.Color.White;
			this.lbl_files_to_be_repaired.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_files_to_be_repaired.Location = new System.Drawing.Point(368, 264);
			this.lbl_files_to_be_repaired.Name = "lbl_files_to_be_repaired";
			this.lbl_files_to_be_repaired.Size = new System.Drawing.Size(84, 16);
			this.lbl_files_to_be_repaired.TabIndex = 555555577;
			// 
			// lbl_files_to_be_repaired_static
			// 
			this.lbl_files_to_be_repaired_static.BackColor = System.Drawing.Color.White;
			this.lbl_files_to_be_repaired_static.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_files_to_be_repaired_static.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_files_to_be_repaired_static.Location = new System.Drawing.Point(168, 264);
			this.lbl_files_to_be_repaired_static.Name = "lbl_files_to_be_repaired_static";
			this.lbl_files_to_be_repaired_static.Size = new System.Drawing.Size(192, 16);
			this.lbl_files_to_be_repaired_static.TabIndex = 555555575;
			this.lbl_files_to_be_repaired_static.Text = "No. of file(s) being repaired :";
			// 
			// pictureBox_repair_info
			// 
			this.pictureBox_repair_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_repair_info.BackgroundImage")));
			this.pictureBox_repair_info.Location = new System.Drawing.Point(136, 208);
			this.pictureBox_repair_info.Name = "pictureBox_repair_info";
			this.pictureBox_repair_info.Size = new System.Drawing.Size(382, 126);
			this.pictureBox_repair_info.TabIndex = 555555580;
			this.pictureBox_repair_info.TabStop = false;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.White;
			this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label9.Location = new System.Drawing.Point(320, 224);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 16);
			this.label9.TabIndex = 555555579;
			this.label9.Text = "Information";
			// 
			// btn_repair
			// 
			this.btn_repair.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_repair.BackgroundImage")));
			this.btn_repair.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_repair.ForeColor = System.Drawing.Color.Black;
			this.btn_repair.Location = new System.Drawing.Point(328, 136);
			this.btn_repair.Name = "btn_repair";
			this.btn_repair.Size = new System.Drawing.Size(134, 32);
			this.btn_repair.TabIndex = 3;
			this.btn_repair.Text = "Repair";
			this.btn_repair.Click += new System.EventHandler(this.btn_repair_Click);
			this.btn_repair.MouseLeave += new System.EventHandler(this.btn_repair_MouseLeave);
			this.btn_repair.LostFocus += new System.EventHandler(this.btn_repair_MouseLeave);
			this.btn_repair.GotFocus += new System.EventHandler(this.btn_repair_MouseEnter);
			this.btn_repair.MouseEnter += new System.EventHandler(this.btn_repair_MouseEnter);
			// 
			// btn_repair_stop
			// 
			this.btn_repair_stop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_repair_stop.BackgroundImage")));
			this.btn_repair_stop.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_repair_stop.ForeColor = System.Drawing.Color.Black;
			this.btn_repair_stop.Location = new System.Drawing.Point(328, 136);
			this.btn_repair_stop.Name = "btn_repair_stop";
			this.btn_repair_stop.Size = new System.Drawing.Size(134, 32);
			this.btn_repair_stop.TabIndex = 9;
			this.btn_repair_stop.Text = "Stop";
			this.btn_repair_stop.Click += new System.EventHandler(this.btn_repair_stop_Click);
			// 
			// progressBarcontrol
			// 
			this.progressBarcontrol.Location = new System.Drawing.Point(176, 104);
			this.progressBarcontrol.Name = "progressBarcontrol";
			this.progressBarcontrol.Size = new System.Drawing.Size(288, 16);
			this.progressBarcontrol.Step = 1;
			this.progressBarcontrol.TabIndex = 8;
			// 
			// lbl_select_destination
			// 
			this.lbl_select_destination.BackColor = System.Drawing.Color.White;
			this.lbl_select_destination.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_select_destination.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_select_destination.Location = new System.Drawing.Point(112, 88);
			this.lbl_select_destination.Name = "lbl_select_destination";
			this.lbl_select_destination.Size = new System.Drawing.Size(416, 32);
			this.lbl_select_destination.TabIndex = 4;
			this.lbl_select_destination.Text = "Select destination path then  click on repair button to repair dbx files";
			// 
			// btn_browse_destination
			// 
			this.btn_browse_destination.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_browse_destination.BackgroundImage")));
			this.btn_browse_destination.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_browse_destination.ForeColor = System.Drawing.Color.Black;
			this.btn_browse_destination.Location = new System.Drawing.Point(176, 136);
			this.btn_browse_destination.Name = "btn_browse_destination";
			this.btn_browse_destination.Size = new System.Drawing.Size(134, 32);
			this.btn_browse_destination.TabIndex = 2;
			this.btn_browse_destination.Text = "Destination";
			this.btn_browse_destination.Click += new System.EventHandler(this.btn_browse_destination_Click);
			this.btn_browse_destination.MouseLeave += new System.EventHandler(this.btn_browse_destination_MouseLeave);
			this.btn_browse_destination.LostFocus += new System.EventHandler(this.btn_browse_destination_MouseLeave);
			this.btn_browse_destination.GotFocus += new System.EventHandler(this.btn_browse_destination_MouseEnter);
			this.btn_browse_destination.MouseEnter += new System.EventHandler(this.btn_browse_destination_MouseEnter);
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
			this.pictureBox4.Location = new System.Drawing.Point(62, 32);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(517, 181);
			this.pictureBox4.TabIndex = 0;
			this.pictureBox4.TabStop = false;
			// 
			// pictureBox20
			// 
			this.pictureBox20.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox20.BackgroundImage")));
			this.pictureBox20.Location = new System.Drawing.Point(408, 290);
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.Size = new System.Drawing.Size(24, 24);
			this.pictureBox20.TabIndex = 555555594;
			this.pictureBox20.TabStop = false;
			// 
			// lbl_buyNow1
			// 
			this.lbl_buyNow1.BackColor = System.Drawing.Color.White;
			this.lbl_buyNow1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_buyNow1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_buyNow1.Location = new System.Drawing.Point(440, 296);
			this.lbl_buyNow1.Name = "lbl_buyNow1";
			this.lbl_buyNow1.Size = new System.Drawing.Size(64, 16);
			this.lbl_buyNow1.TabIndex = 12;
			this.lbl_buyNow1.TabStop = true;
			this.lbl_buyNow1.Text = "Buy Now";
			this.lbl_buyNow1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_buyNow_LinkClicked);
			// 
			// lbl_contact1
			// 
			this.lbl_contact1.BackColor = System.Drawing.Color.White;
			this.lbl_contact1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_contact1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_contact1.Location = new System.Drawing.Point(312, 296);
			this.lbl_contact1.Name = "lbl_contact1";
			this.lbl_contact1.Size = new System.Drawing.Size(88, 16);
			this.lbl_contact1.TabIndex = 11;
			this.lbl_contact1.TabStop = true;
			this.lbl_contact1.Text = "Contact - us";
			this.lbl_contact1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_contact_LinkClicked);
			// 
			// lbl_help1
			// 
			this.lbl_help1.BackColor = System.Drawing.Color.White;
			this.lbl_help1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_help1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_help1.Location = new System.Drawing.Point(184, 296);
			this.lbl_help1.Name = "lbl_help1";
			this.lbl_help1.Size = new System.Drawing.Size(80, 19);
			this.lbl_help1.TabIndex = 10;
			this.lbl_help1.TabStop = true;
			this.lbl_help1.Text = "User Manual";
			this.lbl_help1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_help_LinkClicked);
			// 
			// lbl_feature1
			// 
			this.lbl_feature1.BackColor = System.Drawing.Color.White;
			this.lbl_feature1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_feature1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_feature1.Location = new System.Drawing.Point(384, 264);
			this.lbl_feature1.Name = "lbl_feature1";
			this.lbl_feature1.Size = new System.Drawing.Size(104, 16);
			this.lbl_feature1.TabIndex = 9;
			this.lbl_feature1.TabStop = true;
			this.lbl_feature1.Text = "Product Features";
			this.lbl_feature1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_feature_LinkClicked);
			// 
			// lbl_support1
			// 
			this.lbl_support1.BackColor = System.Drawing.Color.White;
			this.lbl_support1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_support1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_support1.Location = new System.Drawing.Point(216, 264);
			this.lbl_support1.Name = "lbl_support1";
			this.lbl_support1.Size = new System.Drawing.Size(112, 17);
			this.lbl_support1.TabIndex = 8;
			this.lbl_support1.TabStop = true;
			this.lbl_support1.Text = "Technical Support ";
			this.lbl_support1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_support_LinkClicked);
			// 
			// pictureBox15
			// 
			this.pictureBox15.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox15.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox15.BackgroundImage")));
			this.pictureBox15.Location = new System.Drawing.Point(282, 290);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new System.Drawing.Size(24, 24);
			this.pictureBox15.TabIndex = 555555592;
			this.pictureBox15.TabStop = false;
			// 
			// pictureBox16
			// 
			this.pictureBox16.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox16.BackgroundImage")));
			this.pictureBox16.Location = new System.Drawing.Point(352, 256);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new System.Drawing.Size(24, 24);
			this.pictureBox16.TabIndex = 555555591;
			this.pictureBox16.TabStop = false;
			// 
			// pictureBox17
			// 
			this.pictureBox17.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox17.BackgroundImage")));
			this.pictureBox17.Location = new System.Drawing.Point(184, 256);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new System.Drawing.Size(21, 24);
			this.pictureBox17.TabIndex = 555555590;
			this.pictureBox17.TabStop = false;
			// 
			// pictureBox18
			// 
			this.pictureBox18.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox18.BackgroundImage")));
			this.pictureBox18.Location = new System.Drawing.Point(152, 290);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new System.Drawing.Size(24, 24);
			this.pictureBox18.TabIndex = 555555589;
			this.pictureBox18.TabStop = false;
			// 
			// pictureBox19
			// 
			this.pictureBox19.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox19.BackgroundImage")));
			this.pictureBox19.Location = new System.Drawing.Point(136, 208);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new System.Drawing.Size(382, 126);
			this.pictureBox19.TabIndex = 555555588;
			this.pictureBox19.TabStop = false;
			// 
			// txt_dbx_file_info
			// 
			this.txt_dbx_file_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_dbx_file_info.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_dbx_file_info.Location = new System.Drawing.Point(48, 98);
			this.txt_dbx_file_info.Name = "txt_dbx_file_info";
			this.txt_dbx_file_info.ReadOnly = true;
			this.txt_dbx_file_info.Size = new System.Drawing.Size(200, 30);
			this.txt_dbx_file_info.TabIndex = 555555583;
			this.txt_dbx_file_info.TabStop = false;
			this.txt_dbx_file_info.Text = "Select dbx file, to repair one file at a time";
			// 
			// txt_dbx_folder_info
			// 
			this.txt_dbx_folder_info.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txt_dbx_folder_info.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txt_dbx_folder_info.Location = new System.Drawing.Point(393, 96);
			this.txt_dbx_folder_info.Name = "txt_dbx_folder_info";
			this.txt_dbx_folder_info.ReadOnly = true;
			this.txt_dbx_folder_info.Size = new System.Drawing.Size(200, 30);
			this.txt_dbx_folder_info.TabIndex = 555555577;
			this.txt_dbx_folder_info.TabStop = false;
			this.txt_dbx_folder_info.Text = "Select Folder which contains dbx files to repair all files";
			// 
			// btn_select_folder
			// 
			this.btn_select_folder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_select_folder.BackgroundImage")));
			this.btn_select_folder.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_select_folder.ForeColor = System.Drawing.Color.Black;
			this.btn_select_folder.Location = new System.Drawing.Point(464, 136);
			this.btn_select_folder.Name = "btn_select_folder";
			this.btn_select_folder.Size = new System.Drawing.Size(136, 32);
			this.btn_select_folder.TabIndex = 7;
			this.btn_select_folder.Text = "Folder";
			this.btn_select_folder.Click += new System.EventHandler(this.btn_select_folder_Click);
			this.btn_select_folder.MouseLeave += new System.EventHandler(this.btn_select_folder_MouseLeave);
			this.btn_select_folder.LostFocus += new System.EventHandler(this.btn_select_folder_MouseLeave);
			this.btn_select_folder.GotFocus += new System.EventHandler(this.btn_select_folder_MouseEnter);
			this.btn_select_folder.MouseEnter += new System.EventHandler(this.btn_select_folder_MouseEnter);
			// 
			// btn_select_file
			// 
			this.btn_select_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_select_file.BackgroundImage")));
			this.btn_select_file.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_select_file.ForeColor = System.Drawing.Color.Black;
			this.btn_select_file.Location = new System.Drawing.Point(120, 136);
			this.btn_select_file.Name = "btn_select_file";
			this.btn_select_file.Size = new System.Drawing.Size(134, 32);
			this.btn_select_file.TabIndex = 6;
			this.btn_select_file.Text = "File";
			this.btn_select_file.Click += new System.EventHandler(this.btn_select_file_Click);
			this.btn_select_file.MouseLeave += new System.EventHandler(this.btn_select_file_MouseLeave);
			this.btn_select_file.LostFocus += new System.EventHandler(this.btn_select_file_MouseLeave);
			this.btn_select_file.GotFocus += new System.EventHandler(this.btn_select_file_MouseEnter);
			this.btn_select_file.MouseEnter += new System.EventHandler(this.btn_select_file_MouseEnter);
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
			this.pictureBox2.Location = new System.Drawing.Point(32, 32);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(237, 176);
			this.pictureBox2.TabIndex = 555555557;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
			this.pictureBox3.Location = new System.Drawing.Point(376, 32);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(237, 176);
			this.pictureBox3.TabIndex = 555555558;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox5.BackgroundImage")));
			this.pictureBox5.Location = new System.Drawing.Point(296, 80);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(54, 54);
			this.pictureBox5.TabIndex = 555555564;
			this.pictureBox5.TabStop = false;
			// 
			// lbl_buyNow
			// 
			this.lbl_buyNow.BackColor = System.Drawing.Color.White;
			this.lbl_buyNow.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_buyNow.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_buyNow.Location = new System.Drawing.Point(440, 296);
			this.lbl_buyNow.Name = "lbl_buyNow";
			this.lbl_buyNow.Size = new System.Drawing.Size(64, 16);
			this.lbl_buyNow.TabIndex = 8;
			this.lbl_buyNow.TabStop = true;
			this.lbl_buyNow.Text = "Buy Now";
			this.lbl_buyNow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_buyNow_LinkClicked);
			// 
			// pictureBox14
			// 
			this.pictureBox14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox14.BackgroundImage")));
			this.pictureBox14.Location = new System.Drawing.Point(408, 290);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(24, 24);
			this.pictureBox14.TabIndex = 555555574;
			this.pictureBox14.TabStop = false;
			// 
			// lbl_contact
			// 
			this.lbl_contact.BackColor = System.Drawing.Color.White;
			this.lbl_contact.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_contact.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_contact.Location = new System.Drawing.Point(312, 296);
			this.lbl_contact.Name = "lbl_contact";
			this.lbl_contact.Size = new System.Drawing.Size(80, 16);
			this.lbl_contact.TabIndex = 7;
			this.lbl_contact.TabStop = true;
			this.lbl_contact.Text = "Contact - us";
			this.lbl_contact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_contact_LinkClicked);
			// 
			// lbl_help
			// 
			this.lbl_help.BackColor = System.Drawing.Color.White;
			this.lbl_help.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_help.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_help.Location = new System.Drawing.Point(184, 296);
			this.lbl_help.Name = "lbl_help";
			this.lbl_help.Size = new System.Drawing.Size(80, 19);
			this.lbl_help.TabIndex = 6;
			this.lbl_help.TabStop = true;
			this.lbl_help.Text = "User Manual";
			this.lbl_help.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_help_LinkClicked);
			// 
			// lbl_feature
			// 
			this.lbl_feature.BackColor = System.Drawing.Color.White;
			this.lbl_feature.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_feature.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_feature.Location = new System.Drawing.Point(384, 264);
			this.lbl_feature.Name = "lbl_feature";
			this.lbl_feature.Size = new System.Drawing.Size(104, 16);
			this.lbl_feature.TabIndex = 5;
			this.lbl_feature.TabStop = true;
			this.lbl_feature.Text = "Product Features";
			this.lbl_feature.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_feature_LinkClicked);
			// 
			// lbl_support
			// 
			this.lbl_support.BackColor = System.Drawing.Color.White;
			this.lbl_support.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_support.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.lbl_support.Location = new System.Drawing.Point(216, 264);
			this.lbl_support.Name = "lbl_support";
			this.lbl_support.Size = new System.Drawing.Size(112, 17);
			this.lbl_support.TabIndex = 4;
			this.lbl_support.TabStop = true;
			this.lbl_support.Text = "Technical Support ";
			this.lbl_support.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbl_support_LinkClicked);
			// 
			// pictureBox13
			// 
			this.pictureBox13.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox13.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox13.BackgroundImage")));
			this.pictureBox13.Location = new System.Drawing.Point(282, 290);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(24, 24);
			this.pictureBox13.TabIndex = 555555572;
			this.pictureBox13.TabStop = false;
			// 
			// pictureBox12
			// 
			this.pictureBox12.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox12.BackgroundImage")));
			this.pictureBox12.Location = new System.Drawing.Point(352, 256);
			this.pictureBox12.Name = "pictureBox12";
			this.pictureBox12.Size = new System.Drawing.Size(24, 24);
			this.pictureBox12.TabIndex = 555555571;
			this.pictureBox12.TabStop = false;
			// 
			// pictureBox11
			// 
			this.pictureBox11.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox11.BackgroundImage")));
			this.pictureBox11.Location = new System.Drawing.Point(184, 256);
			this.pictureBox11.Name = "pictureBox11";
			this.pictureBox11.Size = new System.Drawing.Size(21, 24);
			this.pictureBox11.TabIndex = 555555570;
			this.pictureBox11.TabStop = false;
			// 
			// pictureBox9
			// 
			this.pictureBox9.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pictureBox9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox9.BackgroundImage")));
			this.pictureBox9.Location = new System.Drawing.Point(152, 290);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(24, 24);
			this.pictureBox9.TabIndex = 555555569;
			this.pictureBox9.TabStop = false;
			// 
			// lbl_search_dbx_file_info
			// 
			this.lbl_search_dbx_file_info.BackColor = System.Drawing.Color.White;
			this.lbl_search_dbx_file_info.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_search_dbx_file_info.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_search_dbx_file_info.Location = new System.Drawing.Point(392, 96);
			this.lbl_search_dbx_file_info.Name = "lbl_search_dbx_file_info";
			this.lbl_search_dbx_file_info.Size = new System.Drawing.Size(192, 30);
			this.lbl_search_dbx_file_info.TabIndex = 555555568;
			this.lbl_search_dbx_file_info.Text = "Search dbx files on a selected drive.";
			// 
			// lbl_select_dbx_file_info
			// 
			this.lbl_select_dbx_file_info.BackColor = System.Drawing.Color.White;
			this.lbl_select_dbx_file_info.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl_select_dbx_file_info.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl_select_dbx_file_info.Location = new System.Drawing.Point(48, 98);
			this.lbl_select_dbx_file_info.Name = "lbl_select_dbx_file_info";
			this.lbl_select_dbx_file_info.Size = new System.Drawing.Size(216, 30);
			this.lbl_select_dbx_file_info.TabIndex = 555555567;
			this.lbl_select_dbx_file_info.Text = "Select DBX file or a Folder to recover mails";
			// 
			// btn_main_search_file
			// 
			this.btn_main_search_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_main_search_file.BackgroundImage")));
			this.btn_main_search_file.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_main_search_file.ForeColor = System.Drawing.Color.Black;
			this.btn_main_search_file.Location = new System.Drawing.Point(464, 136);
			this.btn_main_search_file.Name = "btn_main_search_file";
			this.btn_main_search_file.Size = new System.Drawing.Size(136, 32);
			this.btn_main_search_file.TabIndex = 3;
			this.btn_main_search_file.Text = "Search dbx";
			this.btn_main_search_file.Click += new System.EventHandler(this.btn_main_search_file_Click);
			this.btn_main_search_file.MouseLeave += new System.EventHandler(this.btn_main_search_file_MouseLeave);
			this.btn_main_search_file.LostFocus += new System.EventHandler(this.btn_main_search_file_MouseLeave);
			this.btn_main_search_file.GotFocus += new System.EventHandler(this.btn_main_search_file_MouseEnter);
			this.btn_main_search_file.MouseEnter += new System.EventHandler(this.btn_main_search_file_MouseEnter);
			// 
			// btn_main_select_file
			// 
			this.btn_main_select_file.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_main_select_file.BackgroundImage")));
			this.btn_main_select_file.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btn_main_select_file.ForeColor = System.Drawing.Color.Black;
			this.btn_main_select_file.Location = new System.Drawing.Point(120, 136);
			this.btn_main_select_file.Name = "btn_main_select_file";
			this.btn_main_select_file.Size = new System.Drawing.Size(134, 32);
			this.btn_main_select_file.TabIndex = 2;
			this.btn_main_select_file.Text = "   Select dbx ";
			this.btn_main_select_file.Click += new System.EventHandler(this.btn_main_select_file_Click);
			this.btn_main_select_file.MouseLeave += new System.EventHandler(this.btn_main_select_file_MouseLeave);
			this.btn_main_select_file.LostFocus += new System.EventHandler(this.btn_main_select_file_MouseLeave);
			this.btn_main_select_file.GotFocus += new System.EventHandler(this.btn_main_select_file_MouseEnter);
			this.btn_main_select_file.MouseEnter += new System.EventHandler(this.btn_main_select_file_MouseEnter);
			// 
			// pictureBox_select_info
			// 
			this.pictureBox_select_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_select_info.BackgroundImage")));
			this.pictureBox_select_info.Location = new System.Drawing.Point(32, 32);
			this.pictureBox_select_info.Name = "pictureBox_select_info";
			this.pictureBox_select_info.Size = new System.Drawing.Size(237, 176);
			this.pictureBox_select_info.TabIndex = 22;
			this.pictureBox_select_info.TabStop = false;
			// 
			// pictureBox_search_info
			// 
			this.pictureBox_search_info.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_search_info.BackgroundImage")));
			this.pictureBox_search_info.Location = new System.Drawing.Point(376, 32);
			this.pictureBox_search_info.Name = "pictureBox_search_info";
			this.pictureBox_search_info.Size = new System.Drawing.Size(237, 176);
			this.pictureBox_search_info.TabIndex = 23;
			this.pictureBox_search_info.TabStop = false;
			// 
			// pictureBox8
			// 
			this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox8.BackgroundImage")));
			this.pictureBox8.Location = new System.Drawing.Point(296, 80);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(54, 54);
			this.pictureBox8.TabIndex = 555555565;
			this.pictureBox8.TabStop = false;
			// 
			// pictureBox10
			// 
			this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox10.BackgroundImage")));
			this.pictureBox10.Location = new System.Drawing.Point(136, 208);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(382, 126);
			this.pictureBox10.TabIndex = 24;
			this.pictureBox10.TabStop = false;
			// 
			// linkLabel_dd
			// 
			this.linkLabel_dd.BackColor = System.Drawing.Color.Transparent;
			this.linkLabel_dd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.linkLabel_dd.LinkColor = System.Drawing.Color.Blue;
			this.linkLabel_dd.Location = new System.Drawing.Point(24, 392);
			this.linkLabel_dd.Name = "linkLabel_dd";
			this.linkLabel_dd.Size = new System.Drawing.Size(136, 24);
			this.linkLabel_dd.TabIndex = 1;
			this.linkLabel_dd.TabStop = true;
			this.linkLabel_dd.Text = "www.lumenworks.example ";
			this.linkLabel_dd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.linkLabel_dd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_dd_LinkClicked_1);
			// 
			// helpProvider1
			// 
			this.helpProvider1.HelpNamespace = "";
			// 
			// dbx_Form
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(644, 441);
			this.Controls.Add(this.linkLabel_dd);
			this.Controls.Add(this.panel_main_select);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.helpProvider1.SetHelpString(this, "f1");
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "dbx_Form";
			this.helpProvider1.SetShowHelp(this, true);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Lumenworks DBX Data Recovery ";
			this.Load += new System.EventHandler(this.dbx_Form_Load);
			this.panel_main_select.ResumeLayout(false);
			this.panel_select.ResumeLayout(false);
			this.panel_repair.ResumeLayout(false);
			this.panel_search.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			bool createdNew;

			// The named mutex is created already owned, so only the first instance runs. A second
			// start finds the name taken (createdNew false) and returns without a form, and the
			// mutex is closed once Application.Run returns.
			Mutex mtx = new Mutex(true, "GUI Skelton", out createdNew );
			try
			{
				if ( ! createdNew )
					return;
			
				Application.Run(new dbx_Form());
				
			}
			finally
			{
				mtx.Close();
			}
		}

		#region MainSelect Pannel
		#region Select File button use to display panel for dbx file select
			/// <summary>
			/// Hover and focus show the highlighted image. MouseLeave keeps it while the button's
			/// DialogResult is OK, which these handlers use as a marker for the selected path.
			/// ResMgr is created in dbx_Form_Load, so these handlers need the Load event to have
			/// run.
			/// </summary>
			private void btn_main_select_file_MouseEnter(object sender, System.EventArgs e)
			{
				this.btn_main_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("select02");
			}

			private void btn_main_select_file_MouseLeave(object sender, System.EventArgs e)
			{
				if(btn_main_select_file.DialogResult != DialogResult.OK)
				{
					this.btn_main_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("select01");
				}
			}

			private void btn_main_select_file_Click(object sender, System.EventArgs e)
			{
				try
				{
					// Choosing this path marks it and unmarks the search path, because
					// btn_back_Click and btn_next_Click decide which wizard they serve from these
					// two markers.
					this.btn_main_select_file.DialogResult=DialogResult.OK;
					this.btn_main_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("select02");
					this.btn_main_search_file.DialogResult=DialogResult.No;
					btn_main_search_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("search01");
					
				}
				catch(Exception ex)
				{
					MessageBox.Show("4" + ex.Message);
				}

				if(this.btn_main_select_file.DialogResult == DialogResult.OK )
				{
					// SelectStep and SearchStep hold the wizard step for each path: 0 is the
					// start page, 1 the select or search page, 2 the repair page.
					if(SelectStep == 0)
					{
						txt_dbx_file_info.Text="Select dbx file, to repair one file at a time";
						txt_dbx_folder_info.Text ="Select a folder that contains dbx files";
						// Entering the select page starts over: any earlier file or folder choice
						// is dropped, and both pick buttons are enabled and unmarked again.
						SourceFolderPath="";
						SourceFileName.Clear();
						
						btn_select_file.Enabled = true;
						btn_select_folder.Enabled = true;

						this.btn_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
						this.btn_select_folder.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");

						btn_select_file.DialogResult=DialogResult.No;
						btn_select_folder.DialogResult=DialogResult.No;

						// The start page's controls leave the tab order while the select panel
						// covers them; btn_back_Click restores them.
						btn_main_select_file.TabStop = false;
						btn_main_search_file.TabStop = false;
						lbl_support.TabStop = false;
						lbl_help.TabStop = false;
						lbl_contact.TabStop = false;
						lbl_feature.TabStop = false;

						this.panel_select.Visible=true;		
					
						SelectStep = 1;
					}
				}
			}
		#endregion
	
		#region Search Dbx file button use to display panel search for dbx files
			private void btn_main_search_file_MouseEnter(object sender, System.EventArgs e)
			{
				btn_main_search_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("search02");
			
			}

			private void btn_main_search_file_MouseLeave(object sender, System.EventArgs e)
			{
				if(btn_main_search_file.DialogResult != DialogResult.OK)
				{
					this.btn_main_search_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("search01");
				}
			}

			private void btn_main_search_file_Click(object sender, System.EventArgs e)
			{
				btn_main_search_file.DialogResult=DialogResult.OK;
				this.btn_main_search_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("search02");

				this.btn_main_select_file.DialogResult=DialogResult.No;
				btn_main_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("select01");

				if(this.btn_main_search_file.DialogResult == DialogResult.OK )
				{
					if(SearchStep == 0)
					{
						DisableControlTab();

						btn_repair.TabStop = false;
						btn_repair_stop.TabStop = false;
						btn_browse_destination.TabStop = false;
						btn_main_select_file.TabStop = false;
						btn_main_search_file.TabStop = false;

						btn_select_file.DialogResult=DialogResult.No;
						btn_select_folder.DialogResult=DialogResult.No;

						// The search panel sits inside panel_repair, which sits inside
						// panel_select, so all three must be visible for it to show. The repair
						// info picture is hidden so it does not cover the search panel.
						this.panel_select.Visible=true;
						this.panel_repair.Visible=true;
						this.pictureBox_repair_info.Visible=false;
						this.panel_search.Visible=true;
						SearchStep = 1;
						cmb_drive.Items.Clear();
						// Drives are listed afresh each time. With more than one drive the second
						// entry is picked, so A:\ and C:\ give C:\; with one drive, that drive is
						// picked.
						GetDrive();
						if(cmb_drive.Items.Count > 1)
						{
							this.cmb_drive.SelectedIndex = 1;
						}
						else if(cmb_drive.Items.Count == 1)
						{
							this.cmb_drive.SelectedIndex = 0;
						}
					}
				}
			}

		#region button back
			private void btn_back_MouseEnter(object sender, System.EventArgs e)
			{
				btn_back.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("back02");
			}

			private void btn_back_MouseLeave(object sender, System.EventArgs e)
			{
				if(btn_back.DialogResult != DialogResult.OK)
				{
					this.btn_back.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("back01");
				}
			}

			/// <summary>
			/// Back moves one step toward the start on whichever path is marked. On the search
			/// path, leaving step 1 first writes the count found so far and aborts a running
			/// search. At step 0 Back only hides the panels and its own controls.
			/// </summary>
			private void btn_back_Click(object sender, System.EventArgs e)
			{
				btn_next.DialogResult=DialogResult.No;
				this.btn_next.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("next01");
				btn_back.DialogResult=DialogResult.OK;
				this.btn_back.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("back02");

				if(btn_main_select_file.DialogResult == DialogResult.OK)
				{
					if(SelectStep == 2)
					{
						btn_select_file.TabStop = true;
						btn_select_folder.TabStop = true;
						this.panel_repair.Visible=false;
						EnableControlTab();
						this.btn_next.Visible = true;
						this.lbl_next.Visible = true;
						this.panel_select.Visible=true;
						SelectStep = 1;
					}
					else if(SelectStep == 1)
					{
						btn_main_select_file.TabStop = true;
						btn_main_search_file.TabStop = true;
						lbl_support.TabStop = true;
						lbl_help.TabStop = true;
						lbl_contact.TabStop = true;
						lbl_feature.TabStop = true;
						this.panel_select.Visible=false;
						SelectStep = 0;
					}
					else if(SelectStep == 0)
					{
						this.panel_select.Visible=false;
						this.btn_back.Visible = false;
						this.lbl_back.Visible = false;
					}
				}
				if(btn_main_search_file.DialogResult == DialogResult.OK)
				{
					if(SearchStep == 2)
					{
						btn_repair.TabStop = false;
						btn_repair_stop.TabStop = false;
						btn_browse_destination.TabStop = false;
						this.panel_repair.Visible=false;
						this.btn_next.Visible = true;
						this.lbl_next.Visible = true;
						this.pictureBox_repair_info.Visible=false;
						this.panel_select.Visible=true;
						this.panel_repair.Visible=true;
						this.panel_search.Visible=true;
						SearchStep = 1;
					}
					else if(SearchStep == 1)
					{
						try
						{
							// The empty catch covers a ThreadSearch that is still null because no
							// search has run.
							if(ThreadSearch.IsAlive)
							{
								btn_search.Visible=true;
								this.lbl_track_searching.Text ="Total File(s) Found: "+listBox_search_result.Items.Count.ToString();
								ThreadSearch.Abort();
							}
						}
						catch(Exception){}
						EnableControlTab();
						btn_repair.TabStop = true;
						btn_repair_stop.TabStop = true;
						btn_browse_destination.TabStop = true;
						btn_main_select_file.TabStop = true;
						btn_main_search_file.TabStop = true;
						this.panel_select.Visible=false;
						this.panel_repair.Visible=false;
						this.panel_search.Visible=false;
						SearchStep = 0;
					}
					else if(SearchStep == 0)
					{
						this.panel_select.Visible=false;
						this.panel_repair.Visible=false;
						this.panel_search.Visible=false;
						this.btn_back.Visible = false;
						this.lbl_back.Visible = false;
					}
				}
			}
		#endregion

		#region next_button
			private void btn_next_MouseEnter(object sender, System.EventArgs e)
			{
				btn_next.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("next02");
			}

			private void btn_next_MouseLeave(object sender, System.EventArgs e)
			{
				if(btn_next.DialogResult != DialogResult.OK)
				{
					this.btn_next.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("next01");
				}
			}

			/// <summary>
			/// Next moves either path from step 1 to step 2. On the search path the checked entries
			/// replace anything already in SourceFileName. With nothing checked, the step stays at
			/// 1.
			/// </summary>
			private void btn_next_Click(object sender, System.EventArgs e)
			{
				if(SelectStep == 1)
				{
					// A chosen folder counts only once its .dbx files have been collected.
					if(SourceFileName.Count < 1)
					{
						MessageBox.Show("Please select a source file or folder","Information",MessageBoxButtons.OK ,MessageBoxIcon.Information);
					}
					else
					{
						DisableControlTab();
						this.pictureBox_repair_info.Visible=true;
						this.panel_repair.Visible=true;
						this.btn_next.Visible = false;
						this.lbl_next.Visible = false;
						SelectStep = 2;
					}
				}
				if(SearchStep == 1)
				{
					SourceFileName.Clear();
					int NoofFiles = listBox_search_result.CheckedItems.Count;
					if(NoofFiles < 1)
					{
						MessageBox.Show("Please select dbx file/s","Information",MessageBoxButtons.OK ,MessageBoxIcon.Information);
					}
					else
					{
						for(int i=0;i<NoofFiles;i++)
						{
							SourceFileName.Add(listBox_search_result.CheckedItems[i]);
						}
						this.panel_search.Visible=false;

						btn_repair.TabStop = true;
						btn_repair_stop.TabStop = true;
						btn_browse_destination.TabStop = true;

						try
						{
							// A search that is still running is aborted once the files are taken,
							// so the list stops growing behind the repair page.
							if(ThreadSearch.IsAlive)
							{
								this.lbl_track_searching.Text ="Total File Found: "+listBox_search_result.Items.Count.ToString();
								btn_search.Visible=true;		
								ThreadSearch.Abort();
							}
						}
						catch(Exception ex)
						{
							MessageBox.Show("par"+ex.Message);
						}
						this.pictureBox_repair_info.Visible=true;
						this.btn_next.Visible = false;
						this.lbl_next.Visible = false;
						SearchStep = 2;
					}
				}
			}

			/// <summary>
			/// DisableControlTab and EnableControlTab are used as a pair. While the repair or
			/// search page shows, the link labels of both panels are disabled and the pick buttons
			/// leave the tab order.
			/// </summary>
			public void DisableControlTab()
			{
				btn_select_file.TabStop = false;
				btn_select_folder.TabStop = false;
				lbl_support.Enabled = false;
				lbl_feature.Enabled = false;
				lbl_help.Enabled = false;
				lbl_buyNow.Enabled = false;
				lbl_contact.Enabled = false;
				lbl_support1.Enabled = false;
				lbl_feature1.Enabled = false;
				lbl_help1.Enabled= false;
				lbl_buyNow1.Enabled = false;
				lbl_contact1.Enabled = false;
			}

			public void EnableControlTab()
			{
				btn_select_file.TabStop = true;
				btn_select_folder.TabStop = true;
				lbl_support.Enabled = true;
				lbl_feature.Enabled = true;
				lbl_help.Enabled = true;
				lbl_buyNow.Enabled = true;
				lbl_contact.Enabled = true;
				lbl_support1.Enabled = true;
				lbl_feature1.Enabled = true;
				lbl_help1.Enabled= true;
				lbl_buyNow1.Enabled = true;
				lbl_contact1.Enabled = true;
			}
		#endregion

		#region dd link label 
			/// <summary>
			/// Marks the site link as visited and opens its address through the shell.
			/// </summary>
			private void linkLabel_dd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
			{
				linkLabel_dd.LinkVisited=true;
				linkLabel_dd.ForeColor=Color.Teal;
				System.Diagnostics.Process.Start("http:\\\\www.lumenworks.example");
			}
		#endregion

		#endregion

		#region Form Load
		/// <summary>
		/// Load creates ResMgr over the embedded resource set named JalleLix.dbx, from which every
		/// hover and click handler takes its button images. It also points F1 help at help.chm and
		/// hides the three inner panels and the progress bar, so only the start page shows.
		/// </summary>
		private void dbx_Form_Load(object sender, System.EventArgs e)
		{
		
			try
			{
				helpProvider1.HelpNamespace = "help.chm";
				myAssembly = this.GetType().Assembly;
				ResMgr = new ResourceManager("JalleLix.dbx",myAssembly);
	
				this.panel_select.Visible=false;
				this.panel_repair.Visible=false;
				this.panel_search.Visible=false;
				this.progressBarcontrol.Visible=false;
				
				try
				{
					this.panel_select.Visible=false;
					this.panel_repair.Visible=false;
					this.panel_search.Visible=false;
					
				}
				catch(Exception ex)
				{
					MessageBox.Show("5" + ex.Message);
				}

			}
			catch(ThreadAbortException){}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion
		#endregion
	
		#region SourceFile/Folder region
		private void btn_select_file_MouseEnter(object sender, System.EventArgs e)
		{
			this.btn_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");
		}

		private void btn_select_file_MouseLeave(object sender, System.EventArgs e)
		{
			if(btn_select_file.DialogResult != DialogResult.OK)
			{
				this.btn_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
			}
		}

		/// <summary>
		/// Picking one file clears FolderName so that RepairDBXFiles takes its per-file branch. The
		/// path becomes the only entry of SourceFileName, and the folder button is disabled so the
		/// two sources are not mixed. Cancelling the dialog keeps the earlier choice.
		/// </summary>
		private void btn_select_file_Click(object sender, System.EventArgs e)
		{
			try
			{
				FolderName =null;
				btn_select_folder.DialogResult = DialogResult.No;
				this.btn_select_folder.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
				btn_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");
				openFileDialog.Filter="dbx files (*.dbx)|*.dbx";		
				SelectStep = 1;
				if(openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					this.btn_select_file.DialogResult=DialogResult.OK;
					this.btn_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");

					txt_dbx_file_info.Text=openFileDialog.FileName;
				
					SourceFileName.Clear();
					SourceFileName.Add(openFileDialog.FileName);
					btn_select_folder.Enabled=false;
				}
				
			}
			catch(Exception ex)
			{
				MessageBox.Show("66"+ex.Message);
			}
		}

		private void btn_select_folder_MouseEnter(object sender, System.EventArgs e)
		{
			this.btn_select_folder.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");
		}

		private void btn_select_folder_MouseLeave(object sender, System.EventArgs e)
		{
			if(btn_select_folder.DialogResult != DialogResult.OK)
			{
				this.btn_select_folder.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
			}
		}

		/// <summary>
		/// A folder pick clears the list and starts ThreadGetDBXFiles to collect every .dbx file in
		/// the folder tree. Next stays disabled until GetDBXFilesFinished enables it, so the wizard
		/// cannot advance on a half-filled list.
		/// </summary>
		private void btn_select_folder_Click(object sender, System.EventArgs e)
		{
			
			try
			{
				btn_select_file.DialogResult = DialogResult.No;
				this.btn_select_file.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
				btn_select_folder.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");
				folderBrowserDialog.ShowNewFolderButton = false;
				DialogResult dr = folderBrowserDialog.ShowDialog();
	
				if(dr == System.Windows.Forms.DialogResult.OK )
				{
				
					btn_select_folder.DialogResult=DialogResult.OK;
			
					txt_dbx_folder_info.Text = folderBrowserDialog.SelectedPath;
					SourceFolderPath = folderBrowserDialog.SelectedPath;
				
					DirectoryInfo DI = new DirectoryInfo(SourceFolderPath);
					FolderName = DI.Name;

					btn_select_file.Enabled = false;
					SourceFileName.Clear();
					btn_next.Enabled=false;
					delegateGetDBXFiles= new ThreadStart(Thread_GetDBXFiles);
					ThreadGetDBXFiles=new Thread(delegateGetDBXFiles);
					ThreadGetDBXFiles.Start();
				}
			}	
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		
			// The New Folder button is hidden only for this source pick. It is shown again for the
			// destination pick, which uses the same FolderBrowserDialog.
			folderBrowserDialog.ShowNewFolderButton = true;
		}

		/// <summary>
		/// Runs on ThreadGetDBXFiles: it collects the files first, then reports back on the UI
		/// thread.
		/// </summary>
		public void Thread_GetDBXFiles()
		{
			GetDBXFiles();
			GetDBXFilesFinished();
		}

		public void GetDBXFilesFinished()
		{
			// The scan runs on ThreadGetDBXFiles; its end is shown on the UI thread, which owns the
			// controls.
			this.Invoke((MethodInvoker)delegate
			{
				// An empty result unmarks the folder button as well as telling the user.
				if(SourceFileName.Count <1)
				{
					MessageBox.Show("No dbx file inside selected folder","Information",MessageBoxButtons.OK ,MessageBoxIcon.Information);
					btn_select_folder.DialogResult=DialogResult.No;
				}

				btn_next.Enabled=true;
			});
		}
		/// <summary>
		/// Adds the folder's .dbx paths, then recurses into each subfolder, so a parent folder's
		/// files come before its subfolders' files. An error in one folder, such as denied access,
		/// shows a message that blocks this thread until dismissed. It skips the rest of that
		/// folder and its subfolders, and sibling folders are still scanned.
		/// </summary>
		public void GetDBXFiles()
		{			
			try
			{

				string[] DBxFilesInsideFolder = Directory.GetFiles(SourceFolderPath,"*.dbx");
		
				foreach(string DbxFile in DBxFilesInsideFolder)
				{
					SourceFileName.Add(DbxFile);
				}

				string[] Subfolders = Directory.GetDirectories(SourceFolderPath);

				foreach(string subfolder in Subfolders)
				{
					SourceFolderPath = subfolder;
					GetDBXFiles();
				}
			}
			catch(Exception ex)
			{
				ShowMessage("7"+ex.Message);
			}

		}
		#endregion

		#region destination select
		private void btn_browse_destination_MouseEnter(object sender, System.EventArgs e)
		{
			this.btn_browse_destination.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");
		}

		private void btn_browse_destination_MouseLeave(object sender, System.EventArgs e)
		{
			if(btn_browse_destination.DialogResult != DialogResult.OK)
			{
				this.btn_browse_destination.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
			}
		}

		/// <summary>
		/// Each click shows the demo notice before the dialog, marks this button and unmarks
		/// Repair. Cancelling the dialog keeps any earlier destination.
		/// </summary>
		private void btn_browse_destination_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("This is a demo version, it will recover only 3 messages. Click buy link to purchase full version","Demo Version",MessageBoxButtons.OK ,MessageBoxIcon.Information);
			btn_browse_destination.DialogResult=DialogResult.OK;
			this.btn_browse_destination.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");
			btn_repair.DialogResult=DialogResult.No;
			this.btn_repair.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");

			if(folderBrowserDialog.ShowDialog()== System.Windows.Forms.DialogResult.OK )
			{
				this.lbl_select_destination.Text = folderBrowserDialog.SelectedPath;
				DestinationPath = folderBrowserDialog.SelectedPath;
				// A second copy is kept because a folder run rewrites DestinationPath to a
				// subfolder of the chosen path.
				DestinationPathDuplicate = DestinationPath;
			}
		}
		#endregion

		#region Repair button 
		private void btn_repair_MouseEnter(object sender, System.EventArgs e)
		{
			this.btn_repair.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("002");
		}

		private void  btn_repair_MouseLeave(object sender, System.EventArgs e)
		{
			this.btn_repair.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
		}

		/// <summary>
		/// Repair needs a destination; without one it shows a notice and enables Destination again.
		/// Otherwise the scan state is reset and RepairDBXFiles starts on MessageTrackThread, and
		/// this handler returns at once. Destination stays disabled until the run's summary enables
		/// it.
		/// </summary>
		private void btn_repair_Click(object sender, System.EventArgs e)
		{
			btn_browse_destination.Enabled=false;
			btn_repair.DialogResult=DialogResult.OK;
			btn_browse_destination.DialogResult=DialogResult.No;
			this.btn_browse_destination.BackgroundImage=(System.Drawing.Image)ResMgr.GetObject("001");
			if(DestinationPath=="")
			{
				MessageBox.Show("Please select destination","Information",MessageBoxButtons.OK ,MessageBoxIcon.Information);
				btn_browse_destination.Enabled=true;
				
			}
			if(DestinationPath != "")
			{
				try
				{
					Initializer();
					DelegateMessageTrackThread =new ThreadStart(RepairDBXFiles);
					MessageTrackThread = new Thread(DelegateMessageTrackThread);
					MessageTrackThread.Start();
				
				}
				catch(Exception ex)
				{
					MessageBox.Show("8"+ex.Message);
				}
			}
		}

		/// <summary>
		/// After confirmation Stop only sets FlagStopRepair. The repair thread sees the flag at its
		/// next 512-byte window and aborts itself.
		/// </summary>
		private void btn_repair_stop_Click(object sender, System.EventArgs e)
		{
			try
			{
				DialogResult dr = MessageBox.Show("Are you sure to stop current process ?","Lumenworks DBX Data Recovery",MessageBoxButtons.YesNo ,MessageBoxIcon.Question); 
			
				switch(dr)
				{
					case DialogResult.Yes :
					{
						FlagStopRepair = true;
						break;
					}
					case DialogResult.No :
					{
						break;
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("15"+ex.Message);
			}
		}
		#endregion
		
		#region Search region
		private void rdBtn_search_name_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdBtn_search_name.Checked)
			{
				txt_search_name.Enabled=true;
			}
			else
			{
				txt_search_name.Enabled=false;
			}
		}

		private void rdBtn_search_auto_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rdBtn_search_auto.Checked)
			{
				txt_search_auto.Enabled=true;
			}
			else
			{
				txt_search_auto.Enabled=false;
			}
		}

		/// <summary>
		/// A name search uses the trimmed text followed by *.dbx as its mask, so "inbox" gives
		/// "inbox*.dbx"; the auto search uses "*.dbx". Either search clears the list, swaps Search
		/// for Stop and starts Search_DBX_name on ThreadSearch at the selected drive.
		/// </summary>
		private void btn_search_Click(object sender, System.EventArgs e)
		{
			listBox_search_result.Enabled = true;
			this.check_select_all.CheckState = CheckState.Unchecked;
			check_select_all.Enabled=true;
			if(rdBtn_search_name.Checked == true)
			{
				try
				{
					SearchPattern = txt_search_name.Text.Trim();
					if(SearchPattern == "")
					{
						MessageBox.Show("Enter file name");					
					}
					else
					{
						this.listBox_search_result.Items.Clear();
						this.btn_search.Visible=false;
						this.btn_stop.Visible=true;
						
						Searchpath = cmb_drive.SelectedItem.ToString();
						SearchPattern = SearchPattern+"*.dbx";
						DelegateThreadSearch =new ThreadStart(Thread_Search);
						ThreadSearch = new Thread(DelegateThreadSearch);
						ThreadSearch.Start();
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show("9"+ex.Message);
				}
			}
			else if(rdBtn_search_auto.Checked == true)
			{
				try
				{
				
					this.listBox_search_result.Items.Clear();
					this.btn_search.Visible=false;
					this.btn_stop.Visible=true;
						
					Searchpath = cmb_drive.SelectedItem.ToString();
					SearchPattern ="*.dbx";

					DelegateThreadSearch =new ThreadStart(Thread_Search);
					ThreadSearch = new Thread(DelegateThreadSearch);
					ThreadSearch.Start();

				}
				catch(Exception ex)
				{
					MessageBox.Show("10"+ex.Message);
				}
			}
			else
			{
				MessageBox.Show("Please select search option","Information",MessageBoxButtons.OK ,MessageBoxIcon.Information);
			}
		}
		
		/// <summary>
		/// ThreadSearchFinished is queued with BeginInvoke, so the worker does not wait for the UI
		/// thread. An abort from Stop, Back or Next ends the thread before this line, so the finish
		/// step does not run in those cases.
		/// </summary>
		private void Thread_Search()
		{
			Search_DBX_name();
			this.BeginInvoke(new ThreadFinishedDelegate(ThreadSearchFinished));
		}

		delegate void ThreadFinishedDelegate();

		/// <summary>
		/// Shows the final count and brings back the Search button. With no hits the list gets a
		/// placeholder entry and is disabled together with Select All, so the placeholder cannot be
		/// checked and passed on to repair.
		/// </summary>
		private void ThreadSearchFinished()
		{
			this.lbl_track_searching.Text ="Total File(s) Found: "+listBox_search_result.Items.Count.ToString();
			this.btn_search.Visible=true;
			if(this.listBox_search_result.Items.Count <1)
			{
				check_select_all.Enabled=false;
				this.listBox_search_result.Items.Add("File Not Found");
				listBox_search_result.Enabled = false;
			}
		}

		/// <summary>
		/// Lists the matches in the current folder on the UI thread, then recurses into each
		/// subfolder through the shared Searchpath field; lbl_track_searching shows the folder
		/// being searched. An error in one folder shows a message and skips that folder's subtree,
		/// and the parent's loop continues.
		/// </summary>
		public void Search_DBX_name()
		{
			try
			{
				string[] DBxFilesInsideFolder = Directory.GetFiles(Searchpath,SearchPattern);
				// The search runs on ThreadSearch; the controls are set on the UI thread, which owns them.
				this.Invoke((MethodInvoker)delegate
				{
					this.lbl_track_searching.Text=Searchpath;
		
					foreach(string DbxFile in DBxFilesInsideFolder)
					{
						this.listBox_search_result.Items.Add(DbxFile);
					}
				});

				string[] Subfolders = Directory.GetDirectories(Searchpath);

				foreach(string subfolder in Subfolders)
				{
					Searchpath = subfolder;
					Search_DBX_name();
				}
			}
			catch(ThreadAbortException){}
			catch(Exception ex)
			{
				ShowMessage(ex.Message);
			}
		}
		

		/// <summary>
		/// Fills the drive combo with the logical drive roots, such as "C:\".
		/// </summary>
		public void GetDrive()
		{
			string[] Drives = Directory.GetLogicalDrives();
			foreach(string Drive in Drives)
			{
				cmb_drive.Items.Add(Drive);
			}
		}
		#endregion

		#region label_dd and label_help and contact etc

		private void linkLabel_dd_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			linkLabel_dd.LinkVisited=true;
			linkLabel_dd.ForeColor=Color.Teal;
			System.Diagnostics.Process.Start("http:\\\\www.lumenworks.example");
		}


		/// <summary>
		/// Marks the support link as visited and opens its address through the shell.
		/// </summary>
		private void lbl_support_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			lbl_support.LinkVisited=true;
			lbl_support.ForeColor=Color.Teal;
			System.Diagnostics.Process.Start("http:\\\\www.lumenworks.example\\support.html");	
		}

		/// <summary>
		/// Opens help.chm from the program's folder with its associated viewer. If the file or the
		/// viewer is missing, the error text is shown.
		/// </summary>
		private void lbl_help_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string ExePath;
			ExePath=System.Windows.Forms.Application.StartupPath +"\\help.chm";
			try
			{
				System.Diagnostics.Process.Start(ExePath);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		private void lbl_feature_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			lbl_feature.LinkVisited=true;
			System.Diagnostics.Process.Start("http:\\\\www.lumenworks.example\\outlook-express-recovery\\features.html");	
		}


		private void lbl_contact_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			lbl_contact.LinkVisited=true;
			lbl_contact.ForeColor=Color.Teal;
			System.Diagnostics.Process.Start("http:\\\\www.lumenworks.example\\contact-us.aspx");	
		}

		private void lbl_buyNow_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			lbl_buyNow.LinkVisited=true;
			System.Diagnostics.Process.Start("http:\\\\www.lumenworks.example\\outlook-express-recovery\\buy-now.html");	
		}

		private void pictureBox_buyNow_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http:\\\\www.lumenworks.example\\outlook-express-recovery\\buy-now.html");	
		}

		private void pictureBox_usermanual_Click(object sender, System.EventArgs e)
		{
			string ExePath;
			ExePath=System.Windows.Forms.Application.StartupPath +"\\help.chm";
			try
			{
				System.Diagnostics.Process.Start(ExePath);
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion

		/// <summary>
		/// Aborting ThreadSearch skips ThreadSearchFinished, so after a stop here the count label
		/// still shows the last folder searched.
		/// </summary>
		private void btn_stop_Click(object sender, System.EventArgs e)
		{
			try
			{
				btn_search.Visible=true;
				if(ThreadSearch.IsAlive)
				{
					ThreadSearch.Abort();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

	
		/// <summary>
		/// Checks or unchecks every entry to match the box. It does not follow later changes to
		/// single entries.
		/// </summary>
		private void check_select_all_CheckedChanged(object sender, System.EventArgs e)
		{
			if(check_select_all.Checked ==true)
			{
				for (int i = 0; i < listBox_search_result.Items.Count; i++)
				{
					this.listBox_search_result.SetItemChecked(i, true);
				}
			}
			else
			{
				for (int i = 0; i < listBox_search_result.Items.Count; i++)
				{
					this.listBox_search_result.SetItemChecked(i, false);
				}
			}
		}
	
		/// <summary>
		/// Repairs the list on MessageTrackThread, choosing its branch by btn_select_folder's OK
		/// marker. A folder run writes under a new subfolder of the destination and drives one
		/// progress bar over all files; a file or search run rescales the bar for each file. Each
		/// file is reset, opened, given a recovery folder while messages may still be written, and
		/// scanned by m_TrackToMessage.
		/// </summary>
		public void RepairDBXFiles()
		{
			lFileSize = 0;
			lPart100  = 0;
			RecoveredMessages =0;
			DemoRecoveredMessages=1;
			// FilesLeft is shown before each file and counted down after it. Invoke is
			// synchronous, so each delegate sees the current values of i and FilesLeft.
			int FilesLeft = SourceFileName.Count;
			// The repair runs on MessageTrackThread; the controls are set on the UI thread, which
			// owns them.
			this.Invoke((MethodInvoker)delegate
			{
				this.lbl_files_to_be_repaired_static.Text = "No. of file(s) being repaired :";
				this.lbl_repairing_file_static.Text = "Current file :";
				this.lbl_files_to_be_repaired.Text = FilesLeft.ToString();
			});
			if(btn_select_folder.DialogResult == DialogResult.OK)
			{
				CountBytes=0;		
				int SourceFileCount = SourceFileName.Count;

				if(FolderName != null)
				{
					DestinationPath = DestinationPathDuplicate;
					// For example, destination D:\Out and source folder Mail give D:\Out\Mail.
					DestinationPath = DestinationPath+"\\"+FolderName;
				
					// An existing output folder stops the whole folder run: no file is scanned,
					// and no summary or success message is shown.
					if(Directory.Exists(DestinationPath))
					{
						this.Invoke((MethodInvoker)delegate
						{
							MessageBox.Show("Destination folder already exist");
							this.txt_repairing_file.Text ="";
							this.btn_browse_destination.Enabled=true;
						});
						return;
					}
					else
					{
					
						Directory.CreateDirectory(DestinationPath);
						// The total size of the listed files sets one progress scale. Files of
						// 40,000 and 60,000 bytes give lPart100 = 1,000, so every 1,000 bytes
						// scanned make one percent.
						for(int i=0;i<=SourceFileCount-1;i++)
						{
							FileInfo Fi = new FileInfo(SourceFileName[i].ToString());
							lFileSize = lFileSize + Fi.Length;
						}
					
						lPart100 = lFileSize/100;

						this.Invoke((MethodInvoker)delegate
						{
							progressBarcontrol.Minimum = 0;
							progressBarcontrol.Maximum = 100;

							this.lbl_select_destination.Visible = false;
							this.progressBarcontrol.Visible=true;
							this.btn_repair.Visible=false;
							this.btn_repair_stop.Visible=true;
						});

						for(int i=0;i<=SourceFileCount-1;i++)
						{
							try
							{
								this.Invoke((MethodInvoker)delegate
								{
									lbl_files_to_be_repaired.Text = FilesLeft.ToString();
									FileInfo Fi = new FileInfo(SourceFileName[i].ToString());
									txt_repairing_file.Text = Fi.Name;
								});
							
								FilesLeft = FilesLeft-1;
							
								// Each file starts from clean scan state: MessageCount restarts at
								// 1, and alMsgOffset forgets the previous file's offsets.
								Initializer();
							
								m_hOpenFile(SourceFileName[i].ToString());
							
								// A recovery folder is made only while fewer than three messages
								// have been recovered in this run. Later files get no folder, and
								// their messages are only counted.
								if(DemoRecoveredMessages < 4)
								{
									// i is the suffix appended when the recovery folder name is
									// already taken.
									m_FolderName(DestinationPath,i);
									FlagFolderNameDemo=1;
								}

								m_TrackToMessage();
	
							}
							catch(ThreadAbortException){}
							catch(Exception ex)
							{
								ShowMessage("1"+ex.Message);
							}
							
						}
					}
					this.Invoke((MethodInvoker)delegate
					{
						this.btn_repair_stop.Visible=false;
						this.btn_repair.Visible=true;
						this.progressBarcontrol.Visible=false;
						this.lbl_select_destination.Visible = true;
					});
				}
			}
			if(btn_select_folder.DialogResult != DialogResult.OK)
			{
				// Per-file branch: the bar is rescaled to each file's own size and CountBytes is
				// zeroed, so the bar runs from 0 to 100 once per file.
				int SourceFileCount = SourceFileName.Count;
			
				this.Invoke((MethodInvoker)delegate
				{
					this.lbl_select_destination.Visible = false;
					this.progressBarcontrol.Visible = true;
					this.btn_repair.Visible = false;
					this.btn_repair_stop.Visible = true;
				});

				for(int i=0;i<=SourceFileCount-1;i++)
				{
					this.Invoke((MethodInvoker)delegate
					{
						lbl_files_to_be_repaired.Text = FilesLeft.ToString();
						FileInfo Fi = new FileInfo(SourceFileName[i].ToString());
						txt_repairing_file.Text = Fi.Name;
					});
					
					FilesLeft = FilesLeft-1;
					
					Initializer();

					// For example, a 250,000-byte file gives lPart100 = 2,500.
					FileInfo fi = new FileInfo(SourceFileName[i].ToString());
					lFileSize = fi.Length;
					lPart100 = lFileSize/100;

					this.Invoke((MethodInvoker)delegate
					{
						progressBarcontrol.Minimum = 0;
						progressBarcontrol.Maximum = 100;
					});

					CountBytes=0;

					m_hOpenFile(SourceFileName[i].ToString());

					if(DemoRecoveredMessages < 4)
					{

						m_FolderName(DestinationPath,i);
						FlagFolderNameDemo=1;
					}
					m_TrackToMessage();


					
				}
				this.Invoke((MethodInvoker)delegate
				{
					this.btn_repair_stop.Visible=false;
					this.btn_repair.Visible=true;
					this.lbl_select_destination.Visible = true;
					this.progressBarcontrol.Visible=false;
				});
	
			}

			// The file count shown is the whole list's size, and the message count includes
			// messages that were found but not written.
			this.Invoke((MethodInvoker)delegate
			{
				this.lbl_files_to_be_repaired_static.Text = "Total number of file(s) repaired";	
				this.lbl_files_to_be_repaired.Text = SourceFileName.Count.ToString();	
				this.lbl_repairing_file_static.Text = "Total number of messages recovered :";	
				this.txt_repairing_file.Text = "     "+RecoveredMessages.ToString();	
				this.btn_browse_destination.Enabled=true;
				MessageBox.Show("Recovered Successfully ","Lumenworks DBX Data Recovery",MessageBoxButtons.OK ,MessageBoxIcon.Information);
			});
		}

		/// <summary>
		/// Clears the per-file scan state before each file. It leaves alone fin, fs, FlagIncrease
		/// and the run-wide counters, which RepairDBXFiles resets at its start.
		/// </summary>
		public void Initializer()
		{
			m_pbytFileBuffer = null;
			m_pbytDataBuffer = null;
			m_pbytMatchDataBlock = null;
			m_stFolderName = null;
			FileName = null;
			alMsgOffset.Clear();
			
			MessageCount = 1;
			m_dwStartPosition = 0 ;
			m_dwCurrentOffset = 0;
			m_dwPointerToDataBlock = 0;
			m_dwSizeOfDataBlock = 0;
			m_wdSizeOfDataInside = 0 ;
			m_dwNextBlockAddress = 0 ;
			
		}
	
		//Initializing buffer for reading dbx file
		public void m_BufferIntialize(int count)
		{
			try
			{
				m_pbytFileBuffer = new byte[count];
			}
			catch(Exception ex)
			{
				ShowMessage(ex.Message);
			}
		}

		//Initializing buffer for reading dbx file
		public void m_DataBuffer(int count)
		{
			try
			{
				m_pbytDataBuffer = new byte[count];
			}
			catch(Exception ex)
			{
				ShowMessage(ex.Message);
			}
		}
	
		//Initializing buffer for reading dbx file
		public void m_MatchDataBlockBuffer(int count)
		{
			try
			{
				m_pbytMatchDataBlock = new byte[count];
			}
			catch(Exception ex)
			{
				ShowMessage(ex.Message);
			}
		}

		//Opening dbx file
		public void m_hOpenFile(string file)
		{
			FileName = file;
		
			try
			{
				fin = new FileStream(FileName,FileMode.Open,FileAccess.Read);
	
			}
			catch(Exception ex)
			{
				ShowMessage("1"+ex.Message);			
			}
		}

		//read dbx file 
		public void m_bReadFile(int count)
		{
			try
			{
				m_BufferIntialize(count);
				fin.Read(m_pbytFileBuffer,0,count);
			}
			catch(Exception ex)
			{
				ShowMessage("2"+ex.Message);	
			}
		}
	
	
		//use to read file 
		public void m_bReadData(int count)
		{
			try
			{
				
				if(fin.CanRead)
				{
					
					m_DataBuffer(count);
					fin.Read(m_pbytDataBuffer, 0 , count);
				
				}
			}
			catch(Exception ex)
			{
				ShowMessage("3"+ex.Message);
			}
		}


		//use to read file at a specific file pointer
		public void m_bReadDataBlock(int count)
		{
			try
			{
				m_MatchDataBlockBuffer(count);
				fin.Read(m_pbytMatchDataBlock, 0 , count);
			}
			catch(Exception ex)
			{
				ShowMessage("4"+ex.Message);
			}
		}

		//use to set pointer o
		public void m_SetPointer(long SetPointer)
		{
			try
			{
				if( fin.CanSeek )
				{
					fin.Seek( SetPointer , SeekOrigin.Begin );
				}
			}
			catch(Exception ex)
			{
				ShowMessage("5"+ex.Message);
			}
		}

		//use to create folder (destination)
		public void m_FolderName(string dest,int DuplicateFolder)
		{
			try
			{
				FileInfo oFileInfo = new FileInfo(FileName);
				m_stFolderName = oFileInfo.Name;
				m_stFolderName = dest +"\\"+ m_stFolderName+" Recovered";
				try
				{
					if(Directory.Exists(m_stFolderName))
					{
			
						m_stFolderName = m_stFolderName+DuplicateFolder;
						Directory.CreateDirectory(m_stFolderName);
					}
					else
					{
						Directory.CreateDirectory(m_stFolderName);
					}
				}
				catch(Exception ex)
				{
					ShowMessage(ex.Message);
				}
			}
			catch(Exception ex)
			{
				ShowMessage("6"+ex.Message);
			}
		}
		
		//function to track mail inside dbx file
		public void m_TrackToMessage()
		{
			try
			{	
				m_dwStartPosition = 0x25C0;

				// Array.Copy turns each byte into one char of the same value, so the comparisons
				// are against plain ASCII text.
				char[] chrFile = new char[4];
				string stBuffer=null;
				
				m_SetPointer(m_dwStartPosition);
				m_BufferIntialize(512);

				// j is the number of bytes read; 0 means the end of the file and ends the scan.
				int j = fin.Read(m_pbytFileBuffer,0,512);

				while(j != 0)
				{

					Thread.Sleep(0);
					// Aborting its own thread raises ThreadAbortException here, and the catch at
					// the end of this method handles it.
					if(FlagStopRepair)
					{
						MessageTrackThread.Abort();
					}
					
					uint WindowOffset = 0;
						
					FlagIncrease =0;
					// Each 4-byte window starting at offsets 0 through 508 of the 512-byte buffer
					// is tested. A "Subject:" label cut at the end of the buffer is checked below.
					for(WindowOffset = 0 ;WindowOffset <=508; WindowOffset++)
					{
						Array.Copy(m_pbytFileBuffer,WindowOffset,chrFile,0,4);
						stBuffer = new string(chrFile);
					
						// "From", "Path" and "Retu" are taken as the first bytes of a block's
						// data, so the block's header is the 16 bytes before them. A match at
						// window offset 16 in the window at 0x25C0 gives header offset 0x25C0.
						if(stBuffer == "From"||stBuffer == "Path"||stBuffer == "Retu")
						{
						  
				
							m_CheckAvailabiltyOfPointer((m_dwStartPosition+WindowOffset)-16);
						}
						else if(stBuffer == "Path")
						{
							m_CheckAvailabiltyOfPointer((m_dwStartPosition+WindowOffset)-23);
						}
						else if(stBuffer == "Rece")
						{
							// "Rece", "Subj" and "To: " can sit further inside a message, so the
							// span searched backwards for a pointer is 200, 420 or 108 bytes.
							m_StringAtOddPosition(m_dwStartPosition,200,WindowOffset);
						}
						else if(stBuffer == "Subj")
						{
							m_StringAtOddPosition(m_dwStartPosition,420,WindowOffset);
						}
						else if(stBuffer == "To: ")
						{
							m_StringAtOddPosition(m_dwStartPosition,108,WindowOffset);
						}
					
						// A recovered message moved m_dwStartPosition past its blocks. Taking 512
						// off here cancels the +512 below, so the next window starts exactly at
						// that position and the rest of this window is skipped.
						if(FlagIncrease ==1)
						{
							m_dwStartPosition = m_dwStartPosition-512;
							break;
						}
					}
			
					char[] chrFileBound;
					string stHalfString;
					// WindowOffset reaches 509 only when the loop ran to the end, and chrFile then
					// holds the window's last 4 bytes (508 to 511). Their last 1, 2 or 3 chars are
					// tested for the start of "Subj" continuing in the next window.
					if(WindowOffset >508)
					{
					
						chrFileBound = new char[1];
						Array.Copy(chrFile,3,chrFileBound,0,1);
						stHalfString = new string(chrFileBound);
						if(stHalfString == "S")
						{
							m_RestStringAtAnotherBlock(stHalfString,m_dwStartPosition);
						}
					
						chrFileBound = new char[2];
						Array.Copy(chrFile,2,chrFileBound,0,2);
						stHalfString = new string(chrFileBound);
						if(stHalfString == "Su")
						{
							m_RestStringAtAnotherBlock(stHalfString,m_dwStartPosition);
						}

						chrFileBound = new char[3];
						Array.Copy(chrFile,1,chrFileBound,0,3);
						stHalfString = new string(chrFileBound);
						if(stHalfString == "Sub")
						{
							m_RestStringAtAnotherBlock(stHalfString,m_dwStartPosition);
						}

						// A message recovered here moved m_dwStartPosition past it, as in the loop.
						if(FlagIncrease ==1)
						{
							m_dwStartPosition = m_dwStartPosition-512;
						}
					}
				
					m_pbytFileBuffer = null;
					m_dwStartPosition = m_dwStartPosition+512;
					m_SetPointer(m_dwStartPosition);
				
					m_BufferIntialize(512);
					j = fin.Read(m_pbytFileBuffer,0,512);
					// Worked example: with lPart100 = 2,500, CountBytes 0 and the next window at
					// 50,000, the bar goes to 20. Values above the maximum are clamped to 100.
					uint ScannedBytes = CountBytes+m_dwStartPosition;
					int CurrentPosition = (int) (ScannedBytes/lPart100);
					if(CurrentPosition > progressBarcontrol.Maximum)
					{
						CurrentPosition = progressBarcontrol.Maximum;
					}
					// Only a changed percentage is sent to the UI thread, not every window.
					if(CurrentPosition != progressBarcontrol.Value)
					{
						this.Invoke((MethodInvoker)delegate
						{
							progressBarcontrol.Value = CurrentPosition;
						});
					}
				}

				// Adds where this file's scan ended, so the next file of a folder run continues
				// the bar from there.
				CountBytes=CountBytes+m_dwStartPosition;
				m_CloseFile();

				if(FlagFolderNameDemo==1)
				{
					// Removes the recovery folder if no .EML landed in it, for example when no
					// message was found.
					if(Directory.GetFiles(m_stFolderName).Length==0)
					{
						Directory.Delete(m_stFolderName);
					}
					FlagFolderNameDemo=0;
				}
	
			}
			catch(ThreadAbortException)
			{
					// This restores the repair panel after a stop, on the UI thread. The abort is
					// raised again when the catch ends and leaves RepairDBXFiles too, so the remaining
					// files are skipped and its summary message is not shown.
					this.Invoke((MethodInvoker)delegate
					{
						this.btn_repair_stop.Visible=false;
						this.btn_repair.Visible=true;
						this.lbl_select_destination.Visible = true;
						this.progressBarcontrol.Visible=false;
						this.btn_browse_destination.Enabled=true;

						this.lbl_files_to_be_repaired_static.Text = "Total number of file(s) repaired :";	
						this.lbl_files_to_be_repaired.Text = SourceFileName.Count.ToString();	
						this.lbl_repairing_file_static.Text = "Total number of messages recovered :";	
						this.txt_repairing_file.Text = "     "+RecoveredMessages.ToString();				
					});
				// The file is closed and the flag cleared inside the catch, because the abort
				// leaves the method here and the lines after it are not reached.
				m_CloseFile();
				FlagStopRepair = false;
			}
			catch(Exception ex)
			{
				// Any other error ends this file's scan with a message, and the run goes on to the
				// next file.
				ShowMessage("7"+ex.Message);
				m_CloseFile();
			}
			FlagStopRepair = false;
		}

		delegate DialogResult MessageDelegate(string Text);

		// A worker thread's message is shown on the UI thread: a message box disables the form it
		// stands over while it is open, and only the UI thread may change the form.
		private void ShowMessage(string Text)
		{
			this.Invoke(new MessageDelegate(MessageBox.Show),new object[]{Text});
		}

		//in case string break into different block of dbx file
		public void m_RestStringAtAnotherBlock(string stMatchHalf,uint startposition)
		{
			try
			{
				startposition = startposition+512;
				m_SetPointer(startposition);
				m_bReadData(5);

				char[] MatchBuffer = new char[3];
				if(stMatchHalf == "S")
				{
					Array.Copy(m_pbytDataBuffer,0,MatchBuffer,0,3);
				}
				else
				{
					MatchBuffer = new char[2];
					if(stMatchHalf == "Su")
					{
						Array.Copy(m_pbytDataBuffer,0,MatchBuffer,0,2);
					}
					else
					{
						MatchBuffer = new char[1];
						if(stMatchHalf == "Sub")
						{
							Array.Copy(m_pbytDataBuffer,0,MatchBuffer,0,1);
						}
					}
				}

				string stHalf = new string(MatchBuffer);

				stMatchHalf = stMatchHalf + stHalf;

				if(stMatchHalf == "Subj")
				{
					m_StringAtOddPosition(startposition,420,3);
				}
			}
			catch(Exception ex)
			{
				ShowMessage("8"+ex.Message);
			}

			m_pbytDataBuffer = null;
		}

		//match the string at odd location of dbx file, and get the pointer to that data block
		public void m_StringAtOddPosition(uint dwStartPosition,int bytToComparePointer,uint LocationOfStringMatch)
		{
			try
			{
				uint ReturnPointerValue = 0;
				uint Candidate = 0;
				uint SearchStart = dwStartPosition+LocationOfStringMatch;
				// Worked example: the window at 9,664 (0x25C0) with "Subj" at offset 7 gives
				// 9,671, which rounds down to 9,668. Minus 420 this is 9,248, so the 420 bytes
				// read from there give 105 candidates.
				for(;SearchStart%4 != 0;SearchStart--);

				SearchStart = SearchStart - (uint)bytToComparePointer;
				m_SetPointer(SearchStart);
				m_bReadDataBlock(bytToComparePointer);

				for(int i=0 ;i<bytToComparePointer ; i=i+4)
				{
					Candidate = BitConverter.ToUInt32(m_pbytMatchDataBlock,i);
					
					if(Candidate != 0)
					{
						m_SetPointer(Candidate);
						m_bReadData(16);
					
						m_dwCurrentOffset = BitConverter.ToUInt32(m_pbytDataBuffer,0);
						m_dwSizeOfDataBlock = BitConverter.ToUInt32(m_pbytDataBuffer,4);
						m_wdSizeOfDataInside = BitConverter.ToUInt16(m_pbytDataBuffer,8);

						if(Candidate == m_dwCurrentOffset && m_dwSizeOfDataBlock == 512 && m_wdSizeOfDataInside <=512 && m_dwCurrentOffset ==SearchStart+i )
						{
							ReturnPointerValue = Candidate;
							break;
						}
						else if(Candidate == m_dwCurrentOffset && m_dwSizeOfDataBlock == 508 && m_wdSizeOfDataInside ==528 && m_dwCurrentOffset == SearchStart+i)
						{
							ReturnPointerValue = Candidate;
							break;
						}
						else
						{
							ReturnPointerValue =0;
							m_dwPointerToDataBlock =0;
						}
						
					}
				}
			
				// The header fields are cleared so that the chain walk in m_RetrieveData starts
				// from its own reads.
				m_dwCurrentOffset = 0;
				m_dwSizeOfDataBlock = 0;
				m_wdSizeOfDataInside = 0;
				m_pbytMatchDataBlock =null;

				if(ReturnPointerValue!=0)
				{
					m_CheckAvailabiltyOfPointer(ReturnPointerValue);
				}
			}
			catch(Exception ex)
			{
				ShowMessage("9"+ex.Message);
			}
		}

		//check whether pointer is not a duplicate
		public int m_CheckAvailabiltyOfPointer(uint PointerToDataBlock)
		{
			try
			{
				if(alMsgOffset.Contains(PointerToDataBlock))
				{
					return 0;
				}
			
				m_RetrieveData(PointerToDataBlock);
			}
			catch(Exception ex)
			{
				ShowMessage("10"+ex.Message);
			}
			return 0;
		}

		//get the data block 
		public int m_RetrieveData(uint PointerToDataBlock)
		{
			try
			{
				
				m_dwPointerToDataBlock = PointerToDataBlock;
				m_SetPointer(m_dwPointerToDataBlock);
				m_bReadData(16);
		
				m_dwCurrentOffset = BitConverter.ToUInt32(m_pbytDataBuffer,0);
			
				if( m_dwPointerToDataBlock == m_dwCurrentOffset && m_dwCurrentOffset !=0 )
				{
					fs = null;
					if(DemoRecoveredMessages < 4)
					{
						m_FileName(m_dwPointerToDataBlock,MessageCount);
					}
					int MsgInsideFlagIncrease =0;
					int MsgBlockIncrement =1;
					uint MsgTotalMsgSizeIncrement =0;

					do
					{
						try
						{	
				
							m_dwNextBlockAddress =0;
							if(alMsgOffset.Contains(m_dwPointerToDataBlock))
							{
								break;
							}
							alMsgOffset.Add(m_dwPointerToDataBlock);
						
							m_SetPointer(m_dwPointerToDataBlock);
							m_bReadData(16);
							m_dwCurrentOffset = BitConverter.ToUInt32(m_pbytDataBuffer,0);
							m_dwSizeOfDataBlock = BitConverter.ToUInt32(m_pbytDataBuffer,4);
							m_wdSizeOfDataInside = BitConverter.ToUInt16(m_pbytDataBuffer,8);
							m_dwNextBlockAddress =  BitConverter.ToUInt32(m_pbytDataBuffer,12);

							// m_dwStartPosition is set to the end of the run of blocks that follow
							// each other directly: the start plus their sizes plus 16 per header.
							// Pointer 12,288 with size 512 gives 12,816. If the next address is
							// 12,816, that block counts too, giving 12,288 + 1,024 + 32 = 13,344.
							// FlagIncrease tells the scan loop that the position moved.
							if(MsgInsideFlagIncrease ==0)
							{
								MsgTotalMsgSizeIncrement = MsgTotalMsgSizeIncrement+m_dwSizeOfDataBlock;
								m_dwStartPosition = (PointerToDataBlock+MsgTotalMsgSizeIncrement) + (uint)(16*MsgBlockIncrement);
								MsgInsideFlagIncrease=1;
								FlagIncrease = 1;
							}

							if(m_dwNextBlockAddress == (PointerToDataBlock+MsgTotalMsgSizeIncrement) + (uint)(16*MsgBlockIncrement))
							{
								MsgInsideFlagIncrease = 0;
								MsgBlockIncrement = MsgBlockIncrement+1;
							}

							// The data follows the 16-byte header. m_wdSizeOfDataInside bytes are
							// read, and m_WriteFile may cut them to 512.
							m_SetPointer(m_dwPointerToDataBlock+16);
							m_bReadData(m_wdSizeOfDataInside);

							if(DemoRecoveredMessages < 4)
							{
								m_WriteFile();
							}
							m_dwPointerToDataBlock = m_dwNextBlockAddress;
						}
						catch(Exception ex)
						{
							ShowMessage("11"+ex.Message);
						}

					}while(m_dwNextBlockAddress != 0);

				
					m_dwPointerToDataBlock = 0;
					m_dwCurrentOffset = 0;
					m_dwSizeOfDataBlock = 0;
					m_wdSizeOfDataInside = 0;
					m_dwNextBlockAddress = 0;
					
						// Every completed chain is counted, whether or not a file was written for
						// it.
						RecoveredMessages++;
						DemoRecoveredMessages++;
					// The count has just gone up, so the files of the first three messages close at 2, 3 and 4.
					if(DemoRecoveredMessages < 5)
					{
						fs.Close();
					}
						
				}
			}
			catch(Exception ex)
			{
				ShowMessage("12"+ex.Message);
			}
			return 0;
		}
		
		//check the subject and create a unique file name (the file name just match the subject of the mail)
		public void m_FileName(uint CurrentOffset,uint MsgCount)
		{
			try
			{

				int SubjectLength = 0;
		
				
				char[] chrbuffer = new char[8];
				int a=0;
				int LookForSubject = 1;
				int SubjectCut=0;
				// VisitedBlocks stops the walk when a link leads back to a block already read.
				ArrayList VisitedBlocks = new ArrayList();
				try
				{
					do
					{	
						if(VisitedBlocks.Contains(CurrentOffset))
						{
							break;
						}
						VisitedBlocks.Add(CurrentOffset);
						m_SetPointer(CurrentOffset);
						m_bReadData(512);
					
						m_dwNextBlockAddress = BitConverter.ToUInt32(m_pbytDataBuffer,12);

						for(a=0; a<504; a++)
						{
							Array.Copy(m_pbytDataBuffer,a,chrbuffer,0,8);
							string stHalfString = new string(chrbuffer);
							try
							{
								if(SubjectCut != 1 && stHalfString == "Subject:")
								{
							
									LookForSubject =0;
									if((a+8)>=(510))
									{
										SubjectCut =1;
										break;
									}
									SubjectLength =0;
							
									while(true)
									{
									
										if(m_pbytDataBuffer[a+8+SubjectLength] != 13 && m_pbytDataBuffer[a+8+1+SubjectLength] != 10)		
										{
											if((SubjectLength+a+8)>=(510))
											{
												break;
											}
											SubjectLength++;
										}
										else
										{ 
											break;		
										}
									}
									break;
								}
							}
							catch(Exception ex)
							{
								ShowMessage("8"+ex.Message);
								break;
							}
						}
						// LookForSubject is cleared once the label is seen. This ends the chain walk with
						// CurrentOffset and a still pointing at the label.
						if(LookForSubject == 0)
						{
							break;
						}
						else
						{
							m_pbytDataBuffer = null;
							CurrentOffset = m_dwNextBlockAddress;
						}
					}while(m_dwNextBlockAddress !=0);
				}
				catch(Exception ex)
				{
					ShowMessage("9"+ex.Message);
				}
				// With no label found, or a label ending at byte 510 or later, SubjectLength stays
				// 0 and the name is only the count, as in "<folder>\1.EML".
				char[] MsgStr = new char[SubjectLength];
				

				// a is the label's position in the block where it was found, so this points just
				// past "Subject:". Any leading space is kept: "Subject: Hi?" gives " Hi_" and the
				// file "\ Hi_1.EML".
				CurrentOffset = CurrentOffset+(uint)(a+8);

				// The StreamReader wraps the shared fin and first takes bytes from it at its first
				// Read, so the seek that follows still applies. Closing SRfin in m_CloseFile also
				// closes fin.
				SRfin = new StreamReader(fin);
				m_SetPointer(CurrentOffset);
				SRfin.Read(MsgStr,0,SubjectLength);
				for(int k=0;k<SubjectLength;k++)
				{
					if(MsgStr[k] == '?' || MsgStr[k] == ':' || MsgStr[k] == '\\'|| MsgStr[k] == '/' ||MsgStr[k] == '*' || MsgStr[k] == '"' || MsgStr[k] == '>' || MsgStr[k] == '<' ||MsgStr[k] == '|'  )
					{
						MsgStr[k] = '_';
					}
				}
				string Subject = new string(MsgStr);
				Subject= "\\"+Subject;
				string MessageFileName = m_stFolderName+Subject+MessageCount+".EML";
				MessageCount++;

				try
				{
					fs = File.Create(MessageFileName);
				}
				catch(Exception)
				{
					// A name that File.Create rejects falls back to "File" plus the already
					// incremented count, in the recovery folder.
					MessageFileName = m_stFolderName+"\\File"+MessageCount+".EML";
					fs = File.Create(MessageFileName);
				}
			}
			catch(Exception ex)
			{
				ShowMessage("13"+ex.Message);
			}
		}

		//extracting the message and writting into a file.
		public void m_WriteFile()
		{
			try
			{
				if(m_wdSizeOfDataInside > m_dwSizeOfDataBlock)
				{
					fs.Write(m_pbytDataBuffer,0,512);
				}
				else
				{
					fs.Write(m_pbytDataBuffer,0,m_wdSizeOfDataInside);
				}
				m_pbytDataBuffer = null;
			}
			catch(Exception ex)
			{
				ShowMessage("14"+ex.Message);
			}
		}
		
		/// <summary>
		/// Closes each stream in its own try, so a null or already closed stream does not keep the
		/// others open. It then clears the scan position, the header fields, the buffers and
		/// FileName.
		/// </summary>
		public void m_CloseFile()
		{
			try
			{
				try
				{
					fin.Close();		
				}
				catch(Exception){}
				try
				{
					fs.Close();
				}
				catch(Exception){}
				try
				{
					SRfin.Close();
				}
				catch(Exception){}
			
			}
			catch(Exception ){}
			m_dwStartPosition = 0;
			m_dwCurrentOffset = 0;
			m_dwPointerToDataBlock = 0;
			m_dwSizeOfDataBlock = 0;
			m_wdSizeOfDataInside = 0;
			m_dwNextBlockAddress = 0;
			m_pbytFileBuffer =null;
			m_pbytDataBuffer = null;
			m_pbytMatchDataBlock =null;
			FileName =null;

		}

	
	}
}
