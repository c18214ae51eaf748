/*
 * Builds the main window for preparing a test copy of a C/C++ project. The user picks a source
 * folder, which is loaded into a checkbox tree of its files, and a destination folder; the Copy
 * button is enabled only while both paths are set and differ. Ticking a file extension ticks every
 * file in the tree that ends with it, and each rebuild of the tree re-applies the ticked
 * extensions. A timer checks a version page once a minute, then every ten minutes, until a
 * different version is found; it then shows a download link and stops checking.
 */
namespace sdt_interface
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;

	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnSelectProject;
		private System.Windows.Forms.Button btnModifiedProject;
		private System.Windows.Forms.FolderBrowserDialog fbdModifiedProjectPath;
		private System.Windows.Forms.TextBox txtOriginalProjectPath;
		private System.Windows.Forms.TextBox txtModifiedProjectPath;
		private System.Windows.Forms.Button btnCopyProject;
		private System.Windows.Forms.TreeView trvOrigPrj;
		private System.Windows.Forms.CheckedListBox chlFileTypeToConvert;
		private System.Windows.Forms.TextBox txtTest;
		private System.Windows.Forms.RichTextBox rtbConvertedFiles;
		private System.Windows.Forms.CheckedListBox chlTypeOfTest;
		private System.Windows.Forms.FolderBrowserDialog fbdOriginalProjectPath;
		private System.Windows.Forms.Timer tmrOverview;
		private System.Windows.Forms.TextBox txtNumConvArr;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblNumConvArr;
		private System.Windows.Forms.ProgressBar pgbArrayElaboratedPer;
		/// <summary>
		/// Counts files added to the tree, starting at 1 for the root node; directories are not
		/// counted.
		/// </summary>
		private int iArrayElaboratedPerValue = 0;
		private int iElaborationValue = 0;
		private int iCall = 0;
		private System.Windows.Forms.ProgressBar pgbElaboration;
		private int iNumFile = 0;
		/// <summary>
		/// Gates the version check in tmrUpdate_Tick; cleared when a new version is found or the
		/// download link is clicked.
		/// </summary>
		private bool bRunUpdate = true;
		private System.Windows.Forms.LinkLabel lnkDownload;
		private System.Windows.Forms.Timer tmrUpdate;
		private System.Windows.Forms.MenuStrip mstMenuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private int iNumFileElaborated = 0;

		private System.Windows.Forms.ToolStripMenuItem yourErrorOperationsToolStripMenuItem;

		/// <summary>
		/// Created once in Form1_Load and reused for every ShowDialog call.
		/// </summary>
		private frmAbout frmAboutForm = null;
		private System.Windows.Forms.Label lblOriginalProjectPath;
		private System.Windows.Forms.Label lblModifiedProjectPath;
		private System.Windows.Forms.Label lblArrayElaboratedPer;
		private System.Windows.Forms.Label lblOrigPrj;
		private System.Windows.Forms.Label lblFileTypeToConvert;
		private System.Windows.Forms.ToolStripMenuItem QuickHelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem whatIsOriginalProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem whatIsTheModifiedProjectToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem whatIsTheCopyProjectToolStripMenuItem;

		private frmErrorOptions frmErrorOptionsForm = null;

		public Form1()
		{
			InitializeComponent();     
		}

		/// <summary>
		/// components holds both timers, so disposing it stops their ticks.
		/// </summary>
		override protected void Dispose (Boolean disposing) 
		{
			if (disposing && components != null) components.Dispose ();

			base.Dispose (disposing);
		}

			
		/// <summary>
		/// Event handlers are wired here; btnCopyProject starts disabled and tmrUpdate starts off
		/// until Form1_Load enables it.
		/// </summary>
		private void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.btnSelectProject = new System.Windows.Forms.Button();
			this.btnModifiedProject = new System.Windows.Forms.Button();
			this.fbdModifiedProjectPath = new System.Windows.Forms.FolderBrowserDialog();
			this.txtOriginalProjectPath = new System.Windows.Forms.TextBox();
			this.txtModifiedProjectPath = new System.Windows.Forms.TextBox();
			this.btnCopyProject = new System.Windows.Forms.Button();
			this.fbdOriginalProjectPath = new System.Windows.Forms.FolderBrowserDialog();
			this.trvOrigPrj = new System.Windows.Forms.TreeView();
			this.chlFileTypeToConvert = new System.Windows.Forms.CheckedListBox();
			this.txtTest = new System.Windows.Forms.TextBox();
			this.rtbConvertedFiles = new System.Windows.Forms.RichTextBox();
			this.chlTypeOfTest = new System.Windows.Forms.CheckedListBox();
			this.tmrOverview = new System.Windows.Forms.Timer(this.components);
			this.txtNumConvArr = new System.Windows.Forms.TextBox();
			this.lblNumConvArr = new System.Windows.Forms.Label();
			this.pgbArrayElaboratedPer = new System.Windows.Forms.ProgressBar();
			this.pgbElaboration = new System.Windows.Forms.ProgressBar();
			this.lnkDownload = new System.Windows.Forms.LinkLabel();
			this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
			this.mstMenuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.yourErrorOperationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.QuickHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.whatIsOriginalProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.whatIsTheModifiedProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.whatIsTheCopyProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.lblOriginalProjectPath = new System.Windows.Forms.Label();
			this.lblModifiedProjectPath = new System.Windows.Forms.Label();
			this.lblArrayElaboratedPer = new System.Windows.Forms.Label();
			this.lblOrigPrj = new System.Windows.Forms.Label();
			this.lblFileTypeToConvert = new System.Windows.Forms.Label();
			this.mstMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSelectProject
			// 
			this.btnSelectProject.BackColor = System.Drawing.SystemColors.Desktop;
			this.btnSelectProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnSelectProject.ForeColor = System.Drawing.SystemColors.Window;
			this.btnSelectProject.Location = new System.Drawing.Point(15, 75);
			this.btnSelectProject.Name = "btnSelectProject";
			this.btnSelectProject.Size = new System.Drawing.Size(95, 40);
			this.btnSelectProject.TabIndex = 0;
			this.btnSelectProject.Text = "Original Project";
			this.btnSelectProject.UseVisualStyleBackColor = false;
			this.btnSelectProject.Click += new System.EventHandler(this.btnSelectProject_Click);
			// 
			// btnModifiedProject
			// 
			this.btnModifiedProject.BackColor = System.Drawing.SystemColors.Desktop;
			this.btnModifiedProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnModifiedProject.ForeColor = System.Drawing.SystemColors.Window;
			this.btnModifiedProject.Location = new System.Drawing.Point(382, 76);
			this.btnModifiedProject.Name = "btnModifiedProject";
			this.btnModifiedProject.Size = new System.Drawing.Size(95, 40);
			this.btnModifiedProject.TabIndex = 1;
			this.btnModifiedProject.Text = "Modified Project";
			this.btnModifiedProject.UseVisualStyleBackColor = false;
			this.btnModifiedProject.Click += new System.EventHandler(this.btnModifiedProject_Click);
			// 
			// txtOriginalProjectPath
			// 
			this.txtOriginalProjectPath.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtOriginalProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
			this.txtOriginalProjectPath.Location = new System.Drawing.Point(15, 49);
			this.txtOriginalProjectPath.Name = "txtOriginalProjectPath";
			this.txtOriginalProjectPath.ReadOnly = true;
			this.txtOriginalProjectPath.Size = new System.Drawing.Size(330, 20);
			this.txtOriginalProjectPath.TabIndex = 2;
			// 
			// txtModifiedProjectPath
			// 
			this.txtModifiedProjectPath.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtModifiedProjectPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtModifiedProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
			this.txtModifiedProjectPath.Location = new System.Drawing.Point(382, 50);
			this.txtModifiedProjectPath.Name = "txtModifiedProjectPath";
			this.txtModifiedProjectPath.ReadOnly = true;
			this.txtModifiedProjectPath.Size = new System.Drawing.Size(330, 20);
			this.txtModifiedProjectPath.TabIndex = 3;
			// 
			// btnCopyProject
			// 
			this.btnCopyProject.Enabled = false;
			this.btnCopyProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.btnCopyProject.ForeColor = System.Drawing.SystemColors.Desktop;
			this.btnCopyProject.Location = new System.Drawing.Point(15, 405);
			this.btnCopyProject.Name = "btnCopyProject";
			this.btnCopyProject.Size = new System.Drawing.Size(330, 46);
			this.btnCopyProject.TabIndex = 4;
			this.btnCopyProject.Text = "Copy Project";
			this.btnCopyProject.UseVisualStyleBackColor = true;
			this.btnCopyProject.Click += new System.EventHandler(this.btnCopyProject_Click);
			// 
			// fbdOriginalProjectPath
			// 
			this.fbdOriginalProjectPath.ShowNewFolderButton = false;
			// 
			// trvOrigPrj
			// 
			this.trvOrigPrj.BackColor = System.Drawing.SystemColors.Window;
			this.trvOrigPrj.ForeColor = System.Drawing.SystemColors.Desktop;
			this.trvOrigPrj.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.trvOrigPrj.Location = new System.Drawing.Point(15, 137);
			this.trvOrigPrj.Name = "trvOrigPrj";
			this.trvOrigPrj.Size = new System.Drawing.Size(330, 262);
			this.trvOrigPrj.TabIndex = 5;
			this.trvOrigPrj.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.trvOrigPrj_AfterCheck);
			// 
			// chlFileTypeToConvert
			// 
			this.chlFileTypeToConvert.CheckOnClick = true;
			this.chlFileTypeToConvert.ForeColor = System.Drawing.SystemColors.Desktop;
			this.chlFileTypeToConvert.FormattingEnabled = true;
			this.chlFileTypeToConvert.Location = new System.Drawing.Point(382, 138);
			this.chlFileTypeToConvert.Name = "chlFileTypeToConvert";
			this.chlFileTypeToConvert.Size = new System.Drawing.Size(64, 124);
			this.chlFileTypeToConvert.TabIndex = 6;
			this.chlFileTypeToConvert.SelectedIndexChanged += new System.EventHandler(this.chlFileTypeToConvert_SelectedIndexChanged);
			// 
			// txtTest
			// 
			this.txtTest.ForeColor = System.Drawing.SystemColors.Desktop;
			this.txtTest.Location = new System.Drawing.Point(382, 268);
			this.txtTest.Name = "txtTest";
			this.txtTest.Size = new System.Drawing.Size(330, 20);
			this.txtTest.TabIndex = 7;
			// 
			// rtbConvertedFiles
			// 
			this.rtbConvertedFiles.BackColor = System.Drawing.SystemColors.Window;
			this.rtbConvertedFiles.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbConvertedFiles.Location = new System.Drawing.Point(382, 294);
			this.rtbConvertedFiles.Name = "rtbConvertedFiles";
			this.rtbConvertedFiles.Size = new System.Drawing.Size(330, 158);
			this.rtbConvertedFiles.TabIndex = 8;
			this.rtbConvertedFiles.Text = "";
			// 
			// chlTypeOfTest
			// 
			this.chlTypeOfTest.CheckOnClick = true;
			this.chlTypeOfTest.Enabled = false;
			this.chlTypeOfTest.ForeColor = System.Drawing.SystemColors.Desktop;
			this.chlTypeOfTest.FormattingEnabled = true;
			this.chlTypeOfTest.Location = new System.Drawing.Point(452, 138);
			this.chlTypeOfTest.Name = "chlTypeOfTest";
			this.chlTypeOfTest.Size = new System.Drawing.Size(181, 124);
			this.chlTypeOfTest.TabIndex = 9;
			this.chlTypeOfTest.Visible = false;
			this.chlTypeOfTest.SelectedIndexChanged += new System.EventHandler(this.chlTypeOfTest_SelectedIndexChanged);
			this.chlTypeOfTest.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chlTypeOfTest_ItemCheck);
			// 
			// tmrOverview
			// 
			this.tmrOverview.Enabled = true;
			this.tmrOverview.Tick += new System.EventHandler(this.tmrOverview_Tick);
			// 
			// txtNumConvArr
			// 
			this.txtNumConvArr.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.txtNumConvArr.ForeColor = System.Drawing.SystemColors.Desktop;
			this.txtNumConvArr.Location = new System.Drawing.Point(669, 76);
			this.txtNumConvArr.Name = "txtNumConvArr";
			this.txtNumConvArr.ReadOnly = true;
			this.txtNumConvArr.Size = new System.Drawing.Size(43, 20);
			this.txtNumConvArr.TabIndex = 10;
			this.txtNumConvArr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblNumConvArr
			// 
			this.lblNumConvArr.AutoSize = true;
			this.lblNumConvArr.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblNumConvArr.Location = new System.Drawing.Point(584, 79);
			this.lblNumConvArr.Name = "lblNumConvArr";
			this.lblNumConvArr.Size = new System.Drawing.Size(80, 13);
			this.lblNumConvArr.TabIndex = 11;
			this.lblNumConvArr.Text = "Convertions left";
			// 
			// pgbArrayElaboratedPer
			// 
			this.pgbArrayElaboratedPer.Location = new System.Drawing.Point(587, 102);
			this.pgbArrayElaboratedPer.Name = "pgbArrayElaboratedPer";
			this.pgbArrayElaboratedPer.Size = new System.Drawing.Size(125, 12);
			this.pgbArrayElaboratedPer.TabIndex = 12;
			// 
			// pgbElaboration
			// 
			this.pgbElaboration.Location = new System.Drawing.Point(15, 458);
			this.pgbElaboration.Name = "pgbElaboration";
			this.pgbElaboration.Size = new System.Drawing.Size(697, 23);
			this.pgbElaboration.TabIndex = 13;
			// 
			// lnkDownload
			// 
			this.lnkDownload.AutoSize = true;
			this.lnkDownload.Enabled = false;
			this.lnkDownload.Location = new System.Drawing.Point(594, 9);
			this.lnkDownload.Name = "lnkDownload";
			this.lnkDownload.Size = new System.Drawing.Size(118, 13);
			this.lnkDownload.TabIndex = 14;
			this.lnkDownload.TabStop = true;
			this.lnkDownload.Text = "Download New Version";
			this.lnkDownload.Visible = false;
			this.lnkDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDownload_LinkClicked_1);
			// 
			// tmrUpdate
			// 
			this.tmrUpdate.Interval = 60000;
			this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
			// 
			// mstMenuStrip
			// 
			this.mstMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.QuickHelpToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.mstMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mstMenuStrip.Name = "mstMenuStrip";
			this.mstMenuStrip.Size = new System.Drawing.Size(728, 24);
			this.mstMenuStrip.TabIndex = 15;
			this.mstMenuStrip.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// settingsToolStripMenuItem
			// 
			this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yourErrorOperationsToolStripMenuItem});
			this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
			this.settingsToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.settingsToolStripMenuItem.Text = "Settings";
			// 
			// yourErrorOperationsToolStripMenuItem
			// 
			this.yourErrorOperationsToolStripMenuItem.Name = "yourErrorOperationsToolStripMenuItem";
			this.yourErrorOperationsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
			this.yourErrorOperationsToolStripMenuItem.Text = "Your Error Operations";
			this.yourErrorOperationsToolStripMenuItem.Click += new System.EventHandler(this.yourErrorOperationsToolStripMenuItem_Click);
			// 
			// QuickHelpToolStripMenuItem
			// 
			this.QuickHelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.whatIsOriginalProjectToolStripMenuItem,
            this.whatIsTheModifiedProjectToolStripMenuItem,
            this.whatIsTheCopyProjectToolStripMenuItem});
			this.QuickHelpToolStripMenuItem.Name = "QuickHelpToolStripMenuItem";
			this.QuickHelpToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.QuickHelpToolStripMenuItem.Text = "QuickHelp";
			this.QuickHelpToolStripMenuItem.Click += new System.EventHandler(this.QuickHelpToolStripMenuItem_Click);
			// 
			// whatIsOriginalProjectToolStripMenuItem
			// 
			this.whatIsOriginalProjectToolStripMenuItem.Name = "whatIsOriginalProjectToolStripMenuItem";
			this.whatIsOriginalProjectToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.whatIsOriginalProjectToolStripMenuItem.Text = "What is the \"Original Project\"?";
			this.whatIsOriginalProjectToolStripMenuItem.Click += new System.EventHandler(this.whatIsOriginalProjectToolStripMenuItem_Click);
			// 
			// whatIsTheModifiedProjectToolStripMenuItem
			// 
			this.whatIsTheModifiedProjectToolStripMenuItem.Name = "whatIsTheModifiedProjectToolStripMenuItem";
			this.whatIsTheModifiedProjectToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.whatIsTheModifiedProjectToolStripMenuItem.Text = "What is the \"Modified Project\"?";
			this.whatIsTheModifiedProjectToolStripMenuItem.Click += new System.EventHandler(this.whatIsTheModifiedProjectToolStripMenuItem_Click);
			// 
			// whatIsTheCopyProjectToolStripMenuItem
			// 
			this.whatIsTheCopyProjectToolStripMenuItem.Name = "whatIsTheCopyProjectToolStripMenuItem";
			this.whatIsTheCopyProjectToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.whatIsTheCopyProjectToolStripMenuItem.Text = "What is the \"Copy Project\"?";
			this.whatIsTheCopyProjectToolStripMenuItem.Click += new System.EventHandler(this.whatIsTheCopyProjectToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// lblOriginalProjectPath
			// 
			this.lblOriginalProjectPath.AutoSize = true;
			this.lblOriginalProjectPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblOriginalProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblOriginalProjectPath.Location = new System.Drawing.Point(12, 29);
			this.lblOriginalProjectPath.Name = "lblOriginalProjectPath";
			this.lblOriginalProjectPath.Size = new System.Drawing.Size(232, 17);
			this.lblOriginalProjectPath.TabIndex = 16;
			this.lblOriginalProjectPath.Text = "Select the original project path";
			// 
			// lblModifiedProjectPath
			// 
			this.lblModifiedProjectPath.AutoSize = true;
			this.lblModifiedProjectPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.lblModifiedProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblModifiedProjectPath.Location = new System.Drawing.Point(379, 30);
			this.lblModifiedProjectPath.Name = "lblModifiedProjectPath";
			this.lblModifiedProjectPath.Size = new System.Drawing.Size(258, 17);
			this.lblModifiedProjectPath.TabIndex = 17;
			this.lblModifiedProjectPath.Text = "Select the destination project path";
			// 
			// lblArrayElaboratedPer
			// 
			this.lblArrayElaboratedPer.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblArrayElaboratedPer.Location = new System.Drawing.Point(662, 117);
			this.lblArrayElaboratedPer.Name = "lblArrayElaboratedPer";
			this.lblArrayElaboratedPer.Size = new System.Drawing.Size(50, 13);
			this.lblArrayElaboratedPer.TabIndex = 18;
			this.lblArrayElaboratedPer.Text = "0 %";
			this.lblArrayElaboratedPer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblOrigPrj
			// 
			this.lblOrigPrj.AutoSize = true;
			this.lblOrigPrj.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblOrigPrj.Location = new System.Drawing.Point(12, 121);
			this.lblOrigPrj.Name = "lblOrigPrj";
			this.lblOrigPrj.Size = new System.Drawing.Size(154, 13);
			this.lblOrigPrj.TabIndex = 19;
			this.lblOrigPrj.Text = "Select the files you want to test";
			// 
			// lblFileTypeToConvert
			// 
			this.lblFileTypeToConvert.AutoSize = true;
			this.lblFileTypeToConvert.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblFileTypeToConvert.Location = new System.Drawing.Point(379, 122);
			this.lblFileTypeToConvert.Name = "lblFileTypeToConvert";
			this.lblFileTypeToConvert.Size = new System.Drawing.Size(172, 13);
			this.lblFileTypeToConvert.TabIndex = 20;
			this.lblFileTypeToConvert.Text = "Select the file type you want to test";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(728, 491);
			this.Controls.Add(this.lblFileTypeToConvert);
			this.Controls.Add(this.lblOrigPrj);
			this.Controls.Add(this.lblArrayElaboratedPer);
			this.Controls.Add(this.lblModifiedProjectPath);
			this.Controls.Add(this.lblOriginalProjectPath);
			this.Controls.Add(this.lnkDownload);
			this.Controls.Add(this.pgbElaboration);
			this.Controls.Add(this.pgbArrayElaboratedPer);
			this.Controls.Add(this.lblNumConvArr);
			this.Controls.Add(this.txtNumConvArr);
			this.Controls.Add(this.chlTypeOfTest);
			this.Controls.Add(this.rtbConvertedFiles);
			this.Controls.Add(this.txtTest);
			this.Controls.Add(this.chlFileTypeToConvert);
			this.Controls.Add(this.trvOrigPrj);
			this.Controls.Add(this.btnCopyProject);
			this.Controls.Add(this.txtModifiedProjectPath);
			this.Controls.Add(this.txtOriginalProjectPath);
			this.Controls.Add(this.btnModifiedProject);
			this.Controls.Add(this.btnSelectProject);
			this.Controls.Add(this.mstMenuStrip);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mstMenuStrip;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "C/C++ EvveMex";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.mstMenuStrip.ResumeLayout(false);
			this.mstMenuStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private void btnSelectProject_Click(object sender, System.EventArgs e)
		{
			string sOrigPrj;
			TreeNode trvRootNode = null;

			// Cancel leaves the last SelectedPath in place, so only OK may rebuild the tree and
			// lose the files ticked in it.
			if (fbdOriginalProjectPath.ShowDialog() != DialogResult.OK) {return;}

			sOrigPrj = fbdOriginalProjectPath.SelectedPath;

			// An empty path would make the tree root an empty node, so it is ignored.
			if (string.Compare(sOrigPrj, "") == 0) {return;}

			txtOriginalProjectPath.Text = sOrigPrj;

			// Rebuilding clears every tick the user made in the old tree.
			this.trvOrigPrj.Nodes.Clear();

			trvRootNode = new TreeNode(txtOriginalProjectPath.Text);
			this.trvOrigPrj.Nodes.Add(trvRootNode);
			this.trvOrigPrj.CheckBoxes = true;

			iNumFile = 1;
			iNumFileElaborated = 0;
			// The root node is the only node in the tree at this point, so Nodes[0] is the node
			// just added.
			CreateTree(txtOriginalProjectPath.Text, this.trvOrigPrj.Nodes[0]);

			this.trvOrigPrj.Nodes[0].Expand();

			// Re-applies the ticked extensions to the new tree; otherwise the list and the tree
			// would disagree.
			CheckAllCheckedExt();

			//Enable the copy button if paths are valid.
			if ((string.Compare(txtOriginalProjectPath.Text, "") != 0 && 
				string.Compare(txtModifiedProjectPath.Text, "") != 0))
			{
				// string.Compare is case-sensitive, so "C:\Prj" and "c:\prj" count as different
				// folders and the button is enabled.
				if (string.Compare(txtOriginalProjectPath.Text, txtModifiedProjectPath.Text) != 0) 
				{
					btnCopyProject.Enabled = true;
					this.txtOriginalProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
					this.txtModifiedProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
				} 
				else 
				{
					System.Windows.Forms.MessageBox.Show("Original directory and target directory must be " +
						"different", "Not valid Destination Folder", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
					btnCopyProject.Enabled = false;
					// Red marks the path just chosen, here the source; the destination handler
					// colours its own box instead.
					this.txtOriginalProjectPath.ForeColor = System.Drawing.Color.Red;
				}
			}
			else 
			{
				btnCopyProject.Enabled = false;
				this.txtOriginalProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
				this.txtModifiedProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
			}
		}

		private void btnModifiedProject_Click(object sender, System.EventArgs e)
		{
			string sNewPrj;

			if (fbdModifiedProjectPath.ShowDialog() != DialogResult.OK) {return;}

			sNewPrj = fbdModifiedProjectPath.SelectedPath;

			// Same guard as for the source path: the destination must be non-empty, and it must
			// also differ from the source before Copy is enabled.
			if (sNewPrj == "") {return;}

			txtModifiedProjectPath.Text = sNewPrj;

			//Enable the copy button if paths are valid.
			if ((string.Compare(txtOriginalProjectPath.Text, "") != 0 && 
				string.Compare(txtModifiedProjectPath.Text, "") != 0))
			{
				if (string.Compare(txtOriginalProjectPath.Text, txtModifiedProjectPath.Text) != 0) 
				{
					btnCopyProject.Enabled = true;
					this.txtOriginalProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
					this.txtModifiedProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
				} 
				else 
				{
					System.Windows.Forms.MessageBox.Show("Original directory and target directory must be " +
						"different", "Not valid Destination Folder", System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
					btnCopyProject.Enabled = false;
					// Red marks the destination because it was the path just chosen.
					this.txtModifiedProjectPath.ForeColor = System.Drawing.Color.Red;
				}
			} 
			else 
			{
				btnCopyProject.Enabled = false;
				this.txtOriginalProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
				this.txtModifiedProjectPath.ForeColor = System.Drawing.SystemColors.Desktop;
			}
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			//Added C, CPP, CC, CXX, H, HPP, HXX, HH file types to convert.
			chlFileTypeToConvert.Items.Add("C");
			chlFileTypeToConvert.Items.Add("CPP");
			chlFileTypeToConvert.Items.Add("CC");
			chlFileTypeToConvert.Items.Add("CXX");

			chlFileTypeToConvert.Items.Add("H");
			chlFileTypeToConvert.Items.Add("HPP");
			chlFileTypeToConvert.Items.Add("HH");
			chlFileTypeToConvert.Items.Add("HXX");
			
			chlTypeOfTest.Items.Add("Standard");
			chlTypeOfTest.Items.Add("Embedded");
			chlTypeOfTest.Items.Add("Standard + dynamic memory");
			chlTypeOfTest.Items.Add("Embedded + dynamic memory");
			
			// Item 0 starts checked, and chlTypeOfTest_ItemCheck keeps at most one item checked
			// after that.
			chlTypeOfTest.SetItemChecked(0, true);

			bRunUpdate = true;
			frmAboutForm = new frmAbout();
			frmErrorOptionsForm = new frmErrorOptions();

			// The default constructor supplies the local version string shown in the About form.
			CVersionManagement objCVersionManagement = new CVersionManagement();

			frmAboutForm.SetNewVersion(objCVersionManagement.SVersion);
			
			// The first version check runs after the designer interval of 60000 ms.
			tmrUpdate.Enabled = true;
		}

		/// <summary>
		/// Adds all files of the folder first, then one node per subfolder, recursing into each
		/// one. File nodes keep their full path in Name; folder nodes get "?" so the extension
		/// matcher skips them.
		/// </summary>
		private void CreateTree(string SourceDirectory , TreeNode trvParentNode) 
		{
			System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(SourceDirectory);
		
			if (! di.Exists) 
			{
				return;
			}			
			
			System.IO.FileInfo[] aFileList = di.GetFiles();

			TreeNode trvFileNode;

			for (int iCountFile = 0; iCountFile < aFileList.Length; iCountFile++)
			{
				trvFileNode = new TreeNode(aFileList[iCountFile].Name);

				trvFileNode.Name = aFileList[iCountFile].FullName;

				trvParentNode.Nodes.Add(trvFileNode);

				iNumFile++;
			}

			System.IO.DirectoryInfo[] diDirInfo = di.GetDirectories();

			int iCountDir;

			for (iCountDir = 0; iCountDir < diDirInfo.Length; iCountDir++)
			{
				trvFileNode = new TreeNode(diDirInfo[iCountDir].Name);

				trvFileNode.Name = "?";

				trvParentNode.Nodes.Add(trvFileNode);

				// Nodes.Add appends, so file nodes fill indices 0 to files-1 and folders follow.
				// Example: 3 files means the second folder (iCountDir 1) is at index 3 + 1 = 4.
				CreateTree(diDirInfo[iCountDir].FullName, trvParentNode.Nodes[aFileList.Length + iCountDir]);
			}
		}

		/// <summary>
		/// Setting Checked from code raises AfterCheck with TreeViewAction.Unknown.
		/// trvOrigPrj_AfterCheck ignores that, so only this explicit recursion reaches deeper
		/// levels.
		/// </summary>
		private void CheckAllChildNodes (TreeNode treeNode, bool nodeChecked) 
		{
			foreach (TreeNode node in treeNode.Nodes)
			{
				node.Checked = nodeChecked;

				if (node.Nodes.Count > 0)
				{
					CheckAllChildNodes(node, nodeChecked);
				}
			}

		}

		private void trvOrigPrj_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Only user clicks propagate; the Checked changes made by the helper methods would
			// otherwise re-enter this handler for every node.
			if (e.Action != System.Windows.Forms.TreeViewAction.Unknown)
			{
				if (e.Node.Nodes.Count > 0)
					CheckAllChildNodes(e.Node, e.Node.Checked);
			}
		}

		/// <summary>
		/// Only ticks matching files. Extensions that are not ticked leave their files in whatever
		/// state they had; a freshly built tree starts with every node unticked.
		/// </summary>
		private void CheckAllCheckedExt() 
		{
			string sFileTypeToConvert;

			if (chlFileTypeToConvert.CheckedItems.Count > 0)
			{
				for (int iCheckedFile = 0 ; iCheckedFile <= chlFileTypeToConvert.CheckedItems.Count -1 ; iCheckedFile++)
				{
					sFileTypeToConvert = chlFileTypeToConvert.CheckedItems[iCheckedFile].ToString();

					bool bChecked = true;
					CheckAllChildNodesExt(trvOrigPrj.Nodes[0], sFileTypeToConvert, bChecked);
				}
			}



		}

		/// <summary>
		/// Sets bChecked on every file whose full path ends with "." plus the extension, ignoring
		/// case. Example: "main.c" matches "C", but "main.cc" does not, because its last two
		/// characters are "cc", not ".c".
		/// </summary>
		private void CheckAllChildNodesExt (TreeNode treeNode, string sFileTypeToConvert, bool bChecked) 
		{
			foreach (TreeNode node in treeNode.Nodes)
			{
				// A Name longer than the extension is at least as long as sDot. That keeps the
				// start index of the suffix compare from going negative.
				if (string.Compare(node.Name, "?") != 0 && node.Name.Length > sFileTypeToConvert.Length)
				{
					string sDot = ("." + sFileTypeToConvert);

					if (string.Compare(node.Name, node.Name.Length - sDot.Length, sDot, 0, sDot.Length, true) == 0)
					{
						node.Checked = bChecked;
					}
				}

				// Folders are skipped for matching but still searched, so matches at any depth are
				// reached.
				if (node.Nodes.Count > 0)
				{
					CheckAllChildNodesExt(node, sFileTypeToConvert, bChecked);
				}

			}
		}

		private void chlFileTypeToConvert_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string sFileSelected;
			
			// Disabled while the tree is updated so the list cannot be clicked again mid-update.
			chlFileTypeToConvert.Enabled = false;
			
			sFileSelected = chlFileTypeToConvert.SelectedItem.ToString();

			// Unchecked converts to false, and Checked or Indeterminate to true; the result is
			// also stored in the shared Function.bChecked.
			Function.bChecked = System.Convert.ToBoolean(chlFileTypeToConvert.GetItemCheckState(chlFileTypeToConvert.SelectedIndex));
			// The tree is empty until a source folder is chosen. The tick is still kept in the
			// list and is applied later by CheckAllCheckedExt.
			if (trvOrigPrj.Nodes.Count > 0)
			{
				CheckAllChildNodesExt(trvOrigPrj.Nodes[0], sFileSelected, Function.bChecked);
			}

			chlFileTypeToConvert.Enabled = true;
		}

		private void chlTypeOfTest_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Makes the list behave like radio buttons. Unchecking the others raises ItemCheck with
		/// Unchecked, which does nothing here, so there is no further recursion.
		/// </summary>
		private void chlTypeOfTest_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
		{
			if (e.NewValue == CheckState.Checked) 
			{
				for (int iCountTypeTest = 0; iCountTypeTest < chlTypeOfTest.Items.Count; iCountTypeTest++) 
				{
					if (e.Index != iCountTypeTest) {chlTypeOfTest.SetItemChecked(iCountTypeTest, false);}
				}
			}
		}

		private void lnkDownload_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		}

		private void lnkDownload_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Stops further version checks once the user starts the download.
			bRunUpdate = false;
			System.Diagnostics.Process.Start(@"www.vendor.example/Setup.exe");
		}

		private void tmrUpdate_Tick(object sender, System.EventArgs e)
		{
			// The timer is stopped first so that a slow version check cannot tick again while it
			// is still running.
			tmrUpdate.Enabled = false;

			if (bRunUpdate == true)
			{
				CVersionManagement objCVersionManagement = new CVersionManagement(@"http://www.vendor.example/version.htm");

				objCVersionManagement.ReadVersionWebPage();
				objCVersionManagement.VerifyVersion();

				// Any result other than Errors.lOk counts as a different version: the link is
				// shown and checks stop for good.
				if (objCVersionManagement.keVersionDiffer != Errors.lOk)
				{
					lnkDownload.Links.Clear();
					lnkDownload.Links.Add(0, 42, @"www.vendor.example/version.htm");
					lnkDownload.Enabled = true;
					lnkDownload.Visible = true;
				
					bRunUpdate = false;
				}
				else 
				{
					// After a matching version the interval grows from 60000 to 600000 ms, which
					// is ten minutes between checks.
					tmrUpdate.Interval = 600000;
					tmrUpdate.Enabled = true;
				}
			}
		}

		private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frmAboutForm.ShowDialog();
		}

		private void yourErrorOperationsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			frmErrorOptionsForm.ShowDialog();
		}

		private void QuickHelpToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
		
		}

		private void whatIsOriginalProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("The Original Project Folder is the folder of the " + 
				"C/C++ project you want to test.", "EvveMex C/C++", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void whatIsTheModifiedProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("The Modified Folder is the folder where you want to create the new " + 
				"project with test code. It must be different from the original folder.", "EvveMex C/C++", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void whatIsTheCopyProjectToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.MessageBox.Show("It copies the original project to the new folder " +
				"and it introduces test code in the checked file.", "EvveMex C/C++", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

	}
}
