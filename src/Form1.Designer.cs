namespace DALDETRO
{
	partial class Form1
	{
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton tbLoadDefaults;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton tbOpenFile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton tbSaveToFile;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton tbSetup;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton tbConfigZones;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton tbSetupCodes;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton tbSetupTimers;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton tbSetupCW;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripButton tbCourtesyTones;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripButton tbVoiceMessages;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripButton tbEventMacros;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripButton tbUserMacros;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripButton tbPaging;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripButton tbSchedular;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripButton tbUpload;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripButton tbDownload;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripButton tbInternet;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStripButton tbHelp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
		private System.Windows.Forms.ToolStripButton tbExit;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.StatusStrip statusStrip2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tbLoadDefaults = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tbOpenFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSaveToFile = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSetup = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbConfigZones = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSetupCodes = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSetupTimers = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSetupCW = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.tbCourtesyTones = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.tbVoiceMessages = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.tbEventMacros = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.tbUserMacros = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.tbPaging = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.tbSchedular = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.tbUpload = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.tbDownload = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.tbInternet = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.tbHelp = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.tbExit = new System.Windows.Forms.ToolStripButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip2 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.statusStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tbLoadDefaults,
			this.toolStripSeparator1,
			this.tbOpenFile,
			this.toolStripSeparator2,
			this.tbSaveToFile,
			this.toolStripSeparator3,
			this.tbSetup,
			this.toolStripSeparator4,
			this.tbConfigZones,
			this.toolStripSeparator5,
			this.tbSetupCodes,
			this.toolStripSeparator6,
			this.tbSetupTimers,
			this.toolStripSeparator7,
			this.tbSetupCW,
			this.toolStripSeparator8,
			this.tbCourtesyTones,
			this.toolStripSeparator9,
			this.tbVoiceMessages,
			this.toolStripSeparator10,
			this.tbEventMacros,
			this.toolStripSeparator11,
			this.tbUserMacros,
			this.toolStripSeparator12,
			this.tbPaging,
			this.toolStripSeparator13,
			this.tbSchedular,
			this.toolStripSeparator14,
			this.tbUpload,
			this.toolStripSeparator15,
			this.tbDownload,
			this.toolStripSeparator16,
			this.tbInternet,
			this.toolStripSeparator17,
			this.tbHelp,
			this.toolStripSeparator18,
			this.tbExit});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(818, 44);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tbLoadDefaults
			// 
			this.tbLoadDefaults.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbLoadDefaults.Image = ((System.Drawing.Image)(resources.GetObject("tbLoadDefaults.Image")));
			this.tbLoadDefaults.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbLoadDefaults.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbLoadDefaults.Name = "tbLoadDefaults";
			this.tbLoadDefaults.Size = new System.Drawing.Size(36, 41);
			this.tbLoadDefaults.Text = "toolStripButton1";
			this.tbLoadDefaults.ToolTipText = "Load Default Settings";
			this.tbLoadDefaults.Click += new System.EventHandler(this.tbLoadDefaults_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 44);
			// 
			// tbOpenFile
			// 
			this.tbOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tbOpenFile.Image")));
			this.tbOpenFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbOpenFile.Name = "tbOpenFile";
			this.tbOpenFile.Size = new System.Drawing.Size(36, 41);
			this.tbOpenFile.Text = "Open Existing CAT-800 File";
			this.tbOpenFile.Click += new System.EventHandler(this.tbOpenFile_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 44);
			// 
			// tbSaveToFile
			// 
			this.tbSaveToFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSaveToFile.Image = ((System.Drawing.Image)(resources.GetObject("tbSaveToFile.Image")));
			this.tbSaveToFile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbSaveToFile.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSaveToFile.Name = "tbSaveToFile";
			this.tbSaveToFile.Size = new System.Drawing.Size(36, 41);
			this.tbSaveToFile.Text = "Save Data To File";
			this.tbSaveToFile.Click += new System.EventHandler(this.tbSaveToFile_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 44);
			// 
			// tbSetup
			// 
			this.tbSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSetup.Image = ((System.Drawing.Image)(resources.GetObject("tbSetup.Image")));
			this.tbSetup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSetup.Name = "tbSetup";
			this.tbSetup.Size = new System.Drawing.Size(36, 41);
			this.tbSetup.Text = "Setup program";
			this.tbSetup.ToolTipText = "Setup program / Internet";
			this.tbSetup.Click += new System.EventHandler(this.tbSetup_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 44);
			// 
			// tbConfigZones
			// 
			this.tbConfigZones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbConfigZones.Image = ((System.Drawing.Image)(resources.GetObject("tbConfigZones.Image")));
			this.tbConfigZones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbConfigZones.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbConfigZones.Name = "tbConfigZones";
			this.tbConfigZones.Size = new System.Drawing.Size(36, 41);
			this.tbConfigZones.Text = "Configure Control Zones";
			this.tbConfigZones.Click += new System.EventHandler(this.tbConfigZones_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 44);
			// 
			// tbSetupCodes
			// 
			this.tbSetupCodes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSetupCodes.Image = ((System.Drawing.Image)(resources.GetObject("tbSetupCodes.Image")));
			this.tbSetupCodes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbSetupCodes.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSetupCodes.Name = "tbSetupCodes";
			this.tbSetupCodes.Size = new System.Drawing.Size(36, 41);
			this.tbSetupCodes.Text = "Setup Control Codes";
			this.tbSetupCodes.Click += new System.EventHandler(this.tbSetupCodes_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 44);
			// 
			// tbSetupTimers
			// 
			this.tbSetupTimers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSetupTimers.Image = ((System.Drawing.Image)(resources.GetObject("tbSetupTimers.Image")));
			this.tbSetupTimers.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbSetupTimers.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSetupTimers.Name = "tbSetupTimers";
			this.tbSetupTimers.Size = new System.Drawing.Size(36, 41);
			this.tbSetupTimers.Text = "Setup Timer Values";
			this.tbSetupTimers.Click += new System.EventHandler(this.tbSetupTimers_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 44);
			// 
			// tbSetupCW
			// 
			this.tbSetupCW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSetupCW.Image = ((System.Drawing.Image)(resources.GetObject("tbSetupCW.Image")));
			this.tbSetupCW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbSetupCW.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSetupCW.Name = "tbSetupCW";
			this.tbSetupCW.Size = new System.Drawing.Size(36, 41);
			this.tbSetupCW.Text = "Enter CW Call Letters";
			this.tbSetupCW.Click += new System.EventHandler(this.tbSetupCW_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 44);
			// 
			// tbCourtesyTones
			// 
			this.tbCourtesyTones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbCourtesyTones.Image = ((System.Drawing.Image)(resources.GetObject("tbCourtesyTones.Image")));
			this.tbCourtesyTones.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbCourtesyTones.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbCourtesyTones.Name = "tbCourtesyTones";
			this.tbCourtesyTones.Size = new System.Drawing.Size(36, 41);
			this.tbCourtesyTones.Text = "Setup Courtesy Tones";
			this.tbCourtesyTones.Click += new System.EventHandler(this.tbCourtesyTones_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(6, 44);
			// 
			// tbVoiceMessages
			// 
			this.tbVoiceMessages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbVoiceMessages.Image = ((System.Drawing.Image)(resources.GetObject("tbVoiceMessages.Image")));
			this.tbVoiceMessages.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbVoiceMessages.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbVoiceMessages.Name = "tbVoiceMessages";
			this.tbVoiceMessages.Size = new System.Drawing.Size(36, 41);
			this.tbVoiceMessages.Text = "Program Voice Messages";
			this.tbVoiceMessages.Click += new System.EventHandler(this.tbVoiceMessages_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 44);
			// 
			// tbEventMacros
			// 
			this.tbEventMacros.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbEventMacros.Image = ((System.Drawing.Image)(resources.GetObject("tbEventMacros.Image")));
			this.tbEventMacros.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbEventMacros.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbEventMacros.Name = "tbEventMacros";
			this.tbEventMacros.Size = new System.Drawing.Size(36, 41);
			this.tbEventMacros.Text = "Program Event Macros";
			this.tbEventMacros.Click += new System.EventHandler(this.tbEventMacros_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(6, 44);
			// 
			// tbUserMacros
			// 
			this.tbUserMacros.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbUserMacros.Image = ((System.Drawing.Image)(resources.GetObject("tbUserMacros.Image")));
			this.tbUserMacros.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbUserMacros.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbUserMacros.Name = "tbUserMacros";
			this.tbUserMacros.Size = new System.Drawing.Size(36, 41);
			this.tbUserMacros.Text = "Program User Macros";
			this.tbUserMacros.Click += new System.EventHandler(this.tbUserMacros_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(6, 44);
			// 
			// tbPaging
			// 
			this.tbPaging.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbPaging.Image = ((System.Drawing.Image)(resources.GetObject("tbPaging.Image")));
			this.tbPaging.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbPaging.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbPaging.Name = "tbPaging";
			this.tbPaging.Size = new System.Drawing.Size(36, 41);
			this.tbPaging.Text = "Program Paging Tones";
			this.tbPaging.Click += new System.EventHandler(this.tbPaging_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(6, 44);
			// 
			// tbSchedular
			// 
			this.tbSchedular.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbSchedular.Image = ((System.Drawing.Image)(resources.GetObject("tbSchedular.Image")));
			this.tbSchedular.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbSchedular.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbSchedular.Name = "tbSchedular";
			this.tbSchedular.Size = new System.Drawing.Size(36, 41);
			this.tbSchedular.Text = "Program Scheduled Events";
			this.tbSchedular.Click += new System.EventHandler(this.tbSchedular_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(6, 44);
			// 
			// tbUpload
			// 
			this.tbUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbUpload.Image = ((System.Drawing.Image)(resources.GetObject("tbUpload.Image")));
			this.tbUpload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbUpload.Name = "tbUpload";
			this.tbUpload.Size = new System.Drawing.Size(36, 41);
			this.tbUpload.Text = "USB Upload Data To CAT-800";
			this.tbUpload.Click += new System.EventHandler(this.tbUpload_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(6, 44);
			// 
			// tbDownload
			// 
			this.tbDownload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbDownload.Image = ((System.Drawing.Image)(resources.GetObject("tbDownload.Image")));
			this.tbDownload.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbDownload.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbDownload.Name = "tbDownload";
			this.tbDownload.Size = new System.Drawing.Size(36, 41);
			this.tbDownload.Text = "USB Download Data From CAT-800";
			this.tbDownload.Click += new System.EventHandler(this.tbDownload_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(6, 44);
			// 
			// tbInternet
			// 
			this.tbInternet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbInternet.Image = ((System.Drawing.Image)(resources.GetObject("tbInternet.Image")));
			this.tbInternet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbInternet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbInternet.Name = "tbInternet";
			this.tbInternet.Size = new System.Drawing.Size(36, 41);
			this.tbInternet.Text = "Internet File Transfer";
			this.tbInternet.Click += new System.EventHandler(this.tbInternet_Click);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(6, 44);
			// 
			// tbHelp
			// 
			this.tbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbHelp.Image")));
			this.tbHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbHelp.Name = "tbHelp";
			this.tbHelp.Size = new System.Drawing.Size(36, 41);
			this.tbHelp.Text = "CAT-800 Help";
			this.tbHelp.Click += new System.EventHandler(this.tbHelp_Click);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(6, 44);
			// 
			// tbExit
			// 
			this.tbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbExit.Image = ((System.Drawing.Image)(resources.GetObject("tbExit.Image")));
			this.tbExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbExit.Name = "tbExit";
			this.tbExit.Size = new System.Drawing.Size(36, 36);
			this.tbExit.Text = "Exit Program";
			this.tbExit.Click += new System.EventHandler(this.tbExit_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// statusStrip1
			// 
			this.statusStrip1.BackColor = System.Drawing.Color.OrangeRed;
			this.statusStrip1.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 404);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(818, 23);
			this.statusStrip1.SizingGrip = false;
			this.statusStrip1.TabIndex = 1;
			this.statusStrip1.Text = "No File Loaded";
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(100, 18);
			this.toolStripStatusLabel1.Text = "No File Loaded";
			this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// statusStrip2
			// 
			this.statusStrip2.AutoSize = false;
			this.statusStrip2.BackColor = System.Drawing.Color.OrangeRed;
			this.statusStrip2.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel2});
			this.statusStrip2.Location = new System.Drawing.Point(0, 382);
			this.statusStrip2.Name = "statusStrip2";
			this.statusStrip2.Size = new System.Drawing.Size(818, 22);
			this.statusStrip2.SizingGrip = false;
			this.statusStrip2.TabIndex = 2;
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.White;
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.SteelBlue;
			this.ClientSize = new System.Drawing.Size(818, 427);
			this.Controls.Add(this.statusStrip2);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form1_Paint);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.statusStrip2.ResumeLayout(false);
			this.statusStrip2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
