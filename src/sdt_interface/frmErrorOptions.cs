/*
 * Shows an editable text for each of four error kinds (null pointer, buffer overflow, buffer
 * underflow, negative pointer index) on separate tabs, and lets callers read the current texts
 * through the SGet…Opt methods. Each tab pairs a large rich text box with two small preset boxes
 * and two buttons. A click copies one preset over the large box. The constructor first sets each
 * Default preset to the large box's starting text, so Default restores what the form opened with.
 * The form keeps no state beyond these controls' Text values.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

namespace sdt_interface
{
	/// <summary>
	/// Summary description for frmErrorOptions.
	/// </summary>
	public class frmErrorOptions : System.Windows.Forms.Form
	{
		/// <summary>
		/// Main editable box for the null-pointer tab. Its Text is what SGetNullPointerOpt returns,
		/// and the Default and Visual C++ buttons overwrite it.
		/// </summary>
		private System.Windows.Forms.RichTextBox rtbNullPointer;
		private System.Windows.Forms.Label lblNullPointer;
		private System.Windows.Forms.ErrorProvider errorProvider1;
		private System.Windows.Forms.TabControl tbcErrorOptions;
		private System.Windows.Forms.TabPage tbpNullPointer;
		private System.Windows.Forms.TabPage tbpBufferOverflow;
		private System.Windows.Forms.Label lblNullPointerExample;
		private System.Windows.Forms.Label lblBufferOverflowExample;
		private System.Windows.Forms.RichTextBox rtbBufferOverflow;
		private System.Windows.Forms.Label lblBufferOverflow;
		private System.Windows.Forms.TabPage tbpBufferUnderflow;
		private System.Windows.Forms.Label lblBufferUnderflowExample;
		private System.Windows.Forms.RichTextBox rtbBufferUnderflow;
		private System.Windows.Forms.Label lblBufferUnderflow;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RichTextBox richTextBox2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tbpNegativePointerIndex;
		private System.Windows.Forms.Label lblNegativePointeIndexExample;
		private System.Windows.Forms.RichTextBox rtbNegativePointerIndex;
		private System.Windows.Forms.Label lblNegativePointeIndex;
		/// <summary>
		/// Preset boxes stay editable, so a user change to a preset affects what the matching
		/// button copies next.
		/// </summary>
		private System.Windows.Forms.RichTextBox rtbBufferOverflowVis;
		private System.Windows.Forms.RichTextBox rtbBufferOverflowDef;
		private System.Windows.Forms.Button btnBufferOverflowVis;
		private System.Windows.Forms.Button btnBufferOverflowDef;
		private System.Windows.Forms.Button btnNullPointerVis;
		private System.Windows.Forms.Button btnNullPointerDef;
		private System.Windows.Forms.RichTextBox rtbNullPointerVis;
		private System.Windows.Forms.RichTextBox rtbNullPointerDef;
		private System.Windows.Forms.Button btnBufferUnderflowVis;
		private System.Windows.Forms.Button btnBufferUnderflowDef;
		private System.Windows.Forms.RichTextBox rtbBufferUnderflowVis;
		private System.Windows.Forms.RichTextBox rtbBufferUnderflowDef;
		private System.Windows.Forms.Button btnNegativePointerIndexVis;
		private System.Windows.Forms.Button btnNegativePointerIndexDef;
		private System.Windows.Forms.RichTextBox rtbNegativePointerIndexVis;
		private System.Windows.Forms.RichTextBox rtbNegativePointerIndexDef;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmErrorOptions()
		{
			//
			// Required for Windows Form Designer support
			//

			InitializeComponent();

			// These lines must come after InitializeComponent, because the controls are null until
			// it runs. They replace the resource text just loaded into each Def box with the main
			// box's starting text.
			rtbBufferOverflowDef.Text = rtbBufferOverflow.Text;
			rtbNullPointerDef.Text = rtbNullPointer.Text;
			rtbBufferUnderflowDef.Text = rtbBufferUnderflow.Text;
			rtbNegativePointerIndexDef.Text = rtbNegativePointerIndex.Text;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		private void DisposeComponents()
		{
			// components stays null if InitializeComponent never ran, so the check avoids a
			// NullReferenceException during disposal.
			if( components != null )
				components.Dispose();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErrorOptions));
			this.rtbNullPointer = new System.Windows.Forms.RichTextBox();
			this.lblNullPointer = new System.Windows.Forms.Label();
			this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.lblNullPointerExample = new System.Windows.Forms.Label();
			this.tbcErrorOptions = new System.Windows.Forms.TabControl();
			this.tbpNullPointer = new System.Windows.Forms.TabPage();
			this.btnNullPointerVis = new System.Windows.Forms.Button();
			this.btnNullPointerDef = new System.Windows.Forms.Button();
			this.rtbNullPointerVis = new System.Windows.Forms.RichTextBox();
			this.rtbNullPointerDef = new System.Windows.Forms.RichTextBox();
			this.tbpBufferOverflow = new System.Windows.Forms.TabPage();
			this.btnBufferOverflowVis = new System.Windows.Forms.Button();
			this.btnBufferOverflowDef = new System.Windows.Forms.Button();
			this.rtbBufferOverflowVis = new System.Windows.Forms.RichTextBox();
			this.rtbBufferOverflowDef = new System.Windows.Forms.RichTextBox();
			this.lblBufferOverflowExample = new System.Windows.Forms.Label();
			this.rtbBufferOverflow = new System.Windows.Forms.RichTextBox();
			this.lblBufferOverflow = new System.Windows.Forms.Label();
			this.tbpBufferUnderflow = new System.Windows.Forms.TabPage();
			this.btnBufferUnderflowVis = new System.Windows.Forms.Button();
			this.btnBufferUnderflowDef = new System.Windows.Forms.Button();
			this.rtbBufferUnderflowVis = new System.Windows.Forms.RichTextBox();
			this.rtbBufferUnderflowDef = new System.Windows.Forms.RichTextBox();
			this.lblBufferUnderflowExample = new System.Windows.Forms.Label();
			this.rtbBufferUnderflow = new System.Windows.Forms.RichTextBox();
			this.lblBufferUnderflow = new System.Windows.Forms.Label();
			this.tbpNegativePointerIndex = new System.Windows.Forms.TabPage();
			this.btnNegativePointerIndexVis = new System.Windows.Forms.Button();
			this.btnNegativePointerIndexDef = new System.Windows.Forms.Button();
			this.rtbNegativePointerIndexVis = new System.Windows.Forms.RichTextBox();
			this.rtbNegativePointerIndexDef = new System.Windows.Forms.RichTextBox();
			this.lblNegativePointeIndexExample = new System.Windows.Forms.Label();
			this.rtbNegativePointerIndex = new System.Windows.Forms.RichTextBox();
			this.lblNegativePointeIndex = new System.Windows.Forms.Label();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.richTextBox2 = new System.Windows.Forms.RichTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
			this.tbcErrorOptions.SuspendLayout();
			this.tbpNullPointer.SuspendLayout();
			this.tbpBufferOverflow.SuspendLayout();
			this.tbpBufferUnderflow.SuspendLayout();
			this.tbpNegativePointerIndex.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// rtbNullPointer
			// 
			this.rtbNullPointer.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbNullPointer.Location = new System.Drawing.Point(135, 32);
			this.rtbNullPointer.Name = "rtbNullPointer";
			this.rtbNullPointer.Size = new System.Drawing.Size(410, 585);
			this.rtbNullPointer.TabIndex = 0;
			this.rtbNullPointer.Text = resources.GetString("rtbNullPointer.Text");
			// 
			// lblNullPointer
			// 
			this.lblNullPointer.AutoSize = true;
			this.lblNullPointer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNullPointer.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblNullPointer.Location = new System.Drawing.Point(6, 8);
			this.lblNullPointer.Name = "lblNullPointer";
			this.lblNullPointer.Size = new System.Drawing.Size(321, 13);
			this.lblNullPointer.TabIndex = 1;
			this.lblNullPointer.Text = "What do you want to do in case of:   NULL POINTER ?";
			// 
			// errorProvider1
			// 
			this.errorProvider1.ContainerControl = this;
			// 
			// lblNullPointerExample
			// 
			this.lblNullPointerExample.AutoSize = true;
			this.lblNullPointerExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNullPointerExample.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblNullPointerExample.Location = new System.Drawing.Point(6, 33);
			this.lblNullPointerExample.Name = "lblNullPointerExample";
			this.lblNullPointerExample.Size = new System.Drawing.Size(123, 96);
			this.lblNullPointerExample.TabIndex = 2;
			this.lblNullPointerExample.Text = "  /* NULL POINTER\r\n\r\n      Example:\r\n      int *p;\r\n      p = NULL;\r\n      *p = 1;" +
				"    */";
			// 
			// tbcErrorOptions
			// 
			this.tbcErrorOptions.Controls.Add(this.tbpNullPointer);
			this.tbcErrorOptions.Controls.Add(this.tbpBufferOverflow);
			this.tbcErrorOptions.Controls.Add(this.tbpBufferUnderflow);
			this.tbcErrorOptions.Controls.Add(this.tbpNegativePointerIndex);
			this.tbcErrorOptions.Location = new System.Drawing.Point(12, 12);
			this.tbcErrorOptions.Name = "tbcErrorOptions";
			this.tbcErrorOptions.SelectedIndex = 0;
			this.tbcErrorOptions.Size = new System.Drawing.Size(572, 654);
			this.tbcErrorOptions.TabIndex = 3;
			// 
			// tbpNullPointer
			// 
			this.tbpNullPointer.Controls.Add(this.btnNullPointerVis);
			this.tbpNullPointer.Controls.Add(this.btnNullPointerDef);
			this.tbpNullPointer.Controls.Add(this.rtbNullPointerVis);
			this.tbpNullPointer.Controls.Add(this.rtbNullPointerDef);
			this.tbpNullPointer.Controls.Add(this.lblNullPointerExample);
			this.tbpNullPointer.Controls.Add(this.rtbNullPointer);
			this.tbpNullPointer.Controls.Add(this.lblNullPointer);
			this.tbpNullPointer.Location = new System.Drawing.Point(4, 22);
			this.tbpNullPointer.Name = "tbpNullPointer";
			this.tbpNullPointer.Padding = new System.Windows.Forms.Padding(3);
			this.tbpNullPointer.Size = new System.Drawing.Size(564, 628);
			this.tbpNullPointer.TabIndex = 0;
			this.tbpNullPointer.Text = "NULL Pointer";
			this.tbpNullPointer.UseVisualStyleBackColor = true;
			// 
			// btnNullPointerVis
			// 
			this.btnNullPointerVis.Location = new System.Drawing.Point(9, 177);
			this.btnNullPointerVis.Name = "btnNullPointerVis";
			this.btnNullPointerVis.Size = new System.Drawing.Size(120, 23);
			this.btnNullPointerVis.TabIndex = 13;
			this.btnNullPointerVis.Text = "Visual C++";
			this.btnNullPointerVis.UseVisualStyleBackColor = true;
			this.btnNullPointerVis.Click += new System.EventHandler(this.btnNullPointerVis_Click);
			// 
			// btnNullPointerDef
			// 
			this.btnNullPointerDef.Location = new System.Drawing.Point(9, 148);
			this.btnNullPointerDef.Name = "btnNullPointerDef";
			this.btnNullPointerDef.Size = new System.Drawing.Size(120, 23);
			this.btnNullPointerDef.TabIndex = 12;
			this.btnNullPointerDef.Text = "Default";
			this.btnNullPointerDef.UseVisualStyleBackColor = true;
			this.btnNullPointerDef.Click += new System.EventHandler(this.btnNullPointerDef_Click);
			// 
			// rtbNullPointerVis
			// 
			this.rtbNullPointerVis.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbNullPointerVis.Location = new System.Drawing.Point(9, 557);
			this.rtbNullPointerVis.Name = "rtbNullPointerVis";
			this.rtbNullPointerVis.Size = new System.Drawing.Size(120, 60);
			this.rtbNullPointerVis.TabIndex = 11;
			this.rtbNullPointerVis.Text = resources.GetString("rtbNullPointerVis.Text");
			// 
			// rtbNullPointerDef
			// 
			this.rtbNullPointerDef.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbNullPointerDef.Location = new System.Drawing.Point(9, 491);
			this.rtbNullPointerDef.Name = "rtbNullPointerDef";
			this.rtbNullPointerDef.Size = new System.Drawing.Size(120, 60);
			this.rtbNullPointerDef.TabIndex = 10;
			this.rtbNullPointerDef.Text = resources.GetString("rtbNullPointerDef.Text");
			// 
			// tbpBufferOverflow
			// 
			this.tbpBufferOverflow.Controls.Add(this.btnBufferOverflowVis);
			this.tbpBufferOverflow.Controls.Add(this.btnBufferOverflowDef);
			this.tbpBufferOverflow.Controls.Add(this.rtbBufferOverflowVis);
			this.tbpBufferOverflow.Controls.Add(this.rtbBufferOverflowDef);
			this.tbpBufferOverflow.Controls.Add(this.lblBufferOverflowExample);
			this.tbpBufferOverflow.Controls.Add(this.rtbBufferOverflow);
			this.tbpBufferOverflow.Controls.Add(this.lblBufferOverflow);
			this.tbpBufferOverflow.Location = new System.Drawing.Point(4, 22);
			this.tbpBufferOverflow.Name = "tbpBufferOverflow";
			this.tbpBufferOverflow.Padding = new System.Windows.Forms.Padding(3);
			this.tbpBufferOverflow.Size = new System.Drawing.Size(564, 628);
			this.tbpBufferOverflow.TabIndex = 1;
			this.tbpBufferOverflow.Text = "Buffer Overflow";
			this.tbpBufferOverflow.UseVisualStyleBackColor = true;
			// 
			// btnBufferOverflowVis
			// 
			this.btnBufferOverflowVis.Location = new System.Drawing.Point(9, 177);
			this.btnBufferOverflowVis.Name = "btnBufferOverflowVis";
			this.btnBufferOverflowVis.Size = new System.Drawing.Size(120, 23);
			this.btnBufferOverflowVis.TabIndex = 9;
			this.btnBufferOverflowVis.Text = "Visual C++";
			this.btnBufferOverflowVis.UseVisualStyleBackColor = true;
			this.btnBufferOverflowVis.Click += new System.EventHandler(this.btnBufferOverflowVis_Click);
			// 
			// btnBufferOverflowDef
			// 
			this.btnBufferOverflowDef.Location = new System.Drawing.Point(9, 148);
			this.btnBufferOverflowDef.Name = "btnBufferOverflowDef";
			this.btnBufferOverflowDef.Size = new System.Drawing.Size(120, 23);
			this.btnBufferOverflowDef.TabIndex = 8;
			this.btnBufferOverflowDef.Text = "Default";
			this.btnBufferOverflowDef.UseVisualStyleBackColor = true;
			this.btnBufferOverflowDef.Click += new System.EventHandler(this.btnBufferOverflowDef_Click);
			// 
			// rtbBufferOverflowVis
			// 
			this.rtbBufferOverflowVis.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbBufferOverflowVis.Location = new System.Drawing.Point(9, 557);
			this.rtbBufferOverflowVis.Name = "rtbBufferOverflowVis";
			this.rtbBufferOverflowVis.Size = new System.Drawing.Size(120, 60);
			this.rtbBufferOverflowVis.TabIndex = 7;
			this.rtbBufferOverflowVis.Text = resources.GetString("rtbBufferOverflowVis.Text");
			// 
			// rtbBufferOverflowDef
			// 
			this.rtbBufferOverflowDef.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbBufferOverflowDef.Location = new System.Drawing.Point(9, 491);
			this.rtbBufferOverflowDef.Name = "rtbBufferOverflowDef";
			this.rtbBufferOverflowDef.Size = new System.Drawing.Size(120, 60);
			this.rtbBufferOverflowDef.TabIndex = 6;
			this.rtbBufferOverflowDef.Text = resources.GetString("rtbBufferOverflowDef.Text");
			// 
			// lblBufferOverflowExample
			// 
			this.lblBufferOverflowExample.AutoSize = true;
			this.lblBufferOverflowExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBufferOverflowExample.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblBufferOverflowExample.Location = new System.Drawing.Point(6, 33);
			this.lblBufferOverflowExample.Name = "lblBufferOverflowExample";
			this.lblBufferOverflowExample.Size = new System.Drawing.Size(102, 96);
			this.lblBufferOverflowExample.TabIndex = 5;
			this.lblBufferOverflowExample.Text = "  /* BUFFER\r\n      OVERFLOW\r\n\r\n      Example:\r\n      int x[10];\r\n      x[12] = 0;  " +
				"*/";
			// 
			// rtbBufferOverflow
			// 
			this.rtbBufferOverflow.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbBufferOverflow.Location = new System.Drawing.Point(135, 32);
			this.rtbBufferOverflow.Name = "rtbBufferOverflow";
			this.rtbBufferOverflow.Size = new System.Drawing.Size(410, 585);
			this.rtbBufferOverflow.TabIndex = 3;
			this.rtbBufferOverflow.Text = resources.GetString("rtbBufferOverflow.Text");
			// 
			// lblBufferOverflow
			// 
			this.lblBufferOverflow.AutoSize = true;
			this.lblBufferOverflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBufferOverflow.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblBufferOverflow.Location = new System.Drawing.Point(6, 8);
			this.lblBufferOverflow.Name = "lblBufferOverflow";
			this.lblBufferOverflow.Size = new System.Drawing.Size(318, 13);
			this.lblBufferOverflow.TabIndex = 4;
			this.lblBufferOverflow.Text = "What do you want to do in case of:   Buffer Overflow ?";
			// 
			// tbpBufferUnderflow
			// 
			this.tbpBufferUnderflow.Controls.Add(this.btnBufferUnderflowVis);
			this.tbpBufferUnderflow.Controls.Add(this.btnBufferUnderflowDef);
			this.tbpBufferUnderflow.Controls.Add(this.rtbBufferUnderflowVis);
			this.tbpBufferUnderflow.Controls.Add(this.rtbBufferUnderflowDef);
			this.tbpBufferUnderflow.Controls.Add(this.lblBufferUnderflowExample);
			this.tbpBufferUnderflow.Controls.Add(this.rtbBufferUnderflow);
			this.tbpBufferUnderflow.Controls.Add(this.lblBufferUnderflow);
			this.tbpBufferUnderflow.Location = new System.Drawing.Point(4, 22);
			this.tbpBufferUnderflow.Name = "tbpBufferUnderflow";
			this.tbpBufferUnderflow.Size = new System.Drawing.Size(564, 628);
			this.tbpBufferUnderflow.TabIndex = 2;
			this.tbpBufferUnderflow.Text = "Buffer Underflow";
			this.tbpBufferUnderflow.UseVisualStyleBackColor = true;
			// 
			// btnBufferUnderflowVis
			// 
			this.btnBufferUnderflowVis.Location = new System.Drawing.Point(9, 177);
			this.btnBufferUnderflowVis.Name = "btnBufferUnderflowVis";
			this.btnBufferUnderflowVis.Size = new System.Drawing.Size(120, 23);
			this.btnBufferUnderflowVis.TabIndex = 13;
			this.btnBufferUnderflowVis.Text = "Visual C++";
			this.btnBufferUnderflowVis.UseVisualStyleBackColor = true;
			this.btnBufferUnderflowVis.Click += new System.EventHandler(this.btnBufferUnderflowVis_Click);
			// 
			// btnBufferUnderflowDef
			// 
			this.btnBufferUnderflowDef.Location = new System.Drawing.Point(9, 148);
			this.btnBufferUnderflowDef.Name = "btnBufferUnderflowDef";
			this.btnBufferUnderflowDef.Size = new System.Drawing.Size(120, 23);
			this.btnBufferUnderflowDef.TabIndex = 12;
			this.btnBufferUnderflowDef.Text = "Default";
			this.btnBufferUnderflowDef.UseVisualStyleBackColor = true;
			this.btnBufferUnderflowDef.Click += new System.EventHandler(this.btnBufferUnderflowDef_Click);
			// 
			// rtbBufferUnderflowVis
			// 
			this.rtbBufferUnderflowVis.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbBufferUnderflowVis.Location = new System.Drawing.Point(9, 557);
			this.rtbBufferUnderflowVis.Name = "rtbBufferUnderflowVis";
			this.rtbBufferUnderflowVis.Size = new System.Drawing.Size(120, 60);
			this.rtbBufferUnderflowVis.TabIndex = 11;
			this.rtbBufferUnderflowVis.Text = resources.GetString("rtbBufferUnderflowVis.Text");
			// 
			// rtbBufferUnderflowDef
			// 
			this.rtbBufferUnderflowDef.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbBufferUnderflowDef.Location = new System.Drawing.Point(9, 491);
			this.rtbBufferUnderflowDef.Name = "rtbBufferUnderflowDef";
			this.rtbBufferUnderflowDef.Size = new System.Drawing.Size(120, 60);
			this.rtbBufferUnderflowDef.TabIndex = 10;
			this.rtbBufferUnderflowDef.Text = resources.GetString("rtbBufferUnderflowDef.Text");
			// 
			// lblBufferUnderflowExample
			// 
			this.lblBufferUnderflowExample.AutoSize = true;
			this.lblBufferUnderflowExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBufferUnderflowExample.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblBufferUnderflowExample.Location = new System.Drawing.Point(6, 33);
			this.lblBufferUnderflowExample.Name = "lblBufferUnderflowExample";
			this.lblBufferUnderflowExample.Size = new System.Drawing.Size(113, 96);
			this.lblBufferUnderflowExample.TabIndex = 8;
			this.lblBufferUnderflowExample.Text = "  /* BUFFER \r\n      UNDERFLOW\r\n\r\n      Example:\r\n      int x[10];\r\n      x[-1] = 0" +
				";  */";
			// 
			// rtbBufferUnderflow
			// 
			this.rtbBufferUnderflow.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbBufferUnderflow.Location = new System.Drawing.Point(135, 32);
			this.rtbBufferUnderflow.Name = "rtbBufferUnderflow";
			this.rtbBufferUnderflow.Size = new System.Drawing.Size(410, 585);
			this.rtbBufferUnderflow.TabIndex = 6;
			this.rtbBufferUnderflow.Text = resources.GetString("rtbBufferUnderflow.Text");
			// 
			// lblBufferUnderflow
			// 
			this.lblBufferUnderflow.AutoSize = true;
			this.lblBufferUnderflow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBufferUnderflow.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblBufferUnderflow.Location = new System.Drawing.Point(6, 8);
			this.lblBufferUnderflow.Name = "lblBufferUnderflow";
			this.lblBufferUnderflow.Size = new System.Drawing.Size(325, 13);
			this.lblBufferUnderflow.TabIndex = 7;
			this.lblBufferUnderflow.Text = "What do you want to do in case of:   Buffer Underflow ?";
			// 
			// tbpNegativePointerIndex
			// 
			this.tbpNegativePointerIndex.Controls.Add(this.btnNegativePointerIndexVis);
			this.tbpNegativePointerIndex.Controls.Add(this.btnNegativePointerIndexDef);
			this.tbpNegativePointerIndex.Controls.Add(this.rtbNegativePointerIndexVis);
			this.tbpNegativePointerIndex.Controls.Add(this.rtbNegativePointerIndexDef);
			this.tbpNegativePointerIndex.Controls.Add(this.lblNegativePointeIndexExample);
			this.tbpNegativePointerIndex.Controls.Add(this.rtbNegativePointerIndex);
			this.tbpNegativePointerIndex.Controls.Add(this.lblNegativePointeIndex);
			this.tbpNegativePointerIndex.Location = new System.Drawing.Point(4, 22);
			this.tbpNegativePointerIndex.Name = "tbpNegativePointerIndex";
			this.tbpNegativePointerIndex.Size = new System.Drawing.Size(564, 628);
			this.tbpNegativePointerIndex.TabIndex = 3;
			this.tbpNegativePointerIndex.Text = "Neg. Pointer Index";
			this.tbpNegativePointerIndex.UseVisualStyleBackColor = true;
			// 
			// btnNegativePointerIndexVis
			// 
			this.btnNegativePointerIndexVis.Location = new System.Drawing.Point(9, 317);
			this.btnNegativePointerIndexVis.Name = "btnNegativePointerIndexVis";
			this.btnNegativePointerIndexVis.Size = new System.Drawing.Size(120, 23);
			this.btnNegativePointerIndexVis.TabIndex = 17;
			this.btnNegativePointerIndexVis.Text = "Visual C++";
			this.btnNegativePointerIndexVis.UseVisualStyleBackColor = true;
			this.btnNegativePointerIndexVis.Click += new System.EventHandler(this.btnNegativePointerIndexVis_Click);
			// 
			// btnNegativePointerIndexDef
			// 
			this.btnNegativePointerIndexDef.Location = new System.Drawing.Point(9, 288);
			this.btnNegativePointerIndexDef.Name = "btnNegativePointerIndexDef";
			this.btnNegativePointerIndexDef.Size = new System.Drawing.Size(120, 23);
			this.btnNegativePointerIndexDef.TabIndex = 16;
			this.btnNegativePointerIndexDef.Text = "Default";
			this.btnNegativePointerIndexDef.UseVisualStyleBackColor = true;
			this.btnNegativePointerIndexDef.Click += new System.EventHandler(this.btnNegativePointerIndexDef_Click);
			// 
			// rtbNegativePointerIndexVis
			// 
			this.rtbNegativePointerIndexVis.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbNegativePointerIndexVis.Location = new System.Drawing.Point(9, 557);
			this.rtbNegativePointerIndexVis.Name = "rtbNegativePointerIndexVis";
			this.rtbNegativePointerIndexVis.Size = new System.Drawing.Size(120, 60);
			this.rtbNegativePointerIndexVis.TabIndex = 15;
			this.rtbNegativePointerIndexVis.Text = resources.GetString("rtbNegativePointerIndexVis.Text");
			// 
			// rtbNegativePointerIndexDef
			// 
			this.rtbNegativePointerIndexDef.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbNegativePointerIndexDef.Location = new System.Drawing.Point(9, 491);
			this.rtbNegativePointerIndexDef.Name = "rtbNegativePointerIndexDef";
			this.rtbNegativePointerIndexDef.Size = new System.Drawing.Size(120, 60);
			this.rtbNegativePointerIndexDef.TabIndex = 14;
			this.rtbNegativePointerIndexDef.Text = resources.GetString("rtbNegativePointerIndexDef.Text");
			// 
			// lblNegativePointeIndexExample
			// 
			this.lblNegativePointeIndexExample.AutoSize = true;
			this.lblNegativePointeIndexExample.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNegativePointeIndexExample.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblNegativePointeIndexExample.Location = new System.Drawing.Point(6, 33);
			this.lblNegativePointeIndexExample.Name = "lblNegativePointeIndexExample";
			this.lblNegativePointeIndexExample.Size = new System.Drawing.Size(94, 240);
			this.lblNegativePointeIndexExample.TabIndex = 8;
			this.lblNegativePointeIndexExample.Text = resources.GetString("lblNegativePointeIndexExample.Text");
			// 
			// rtbNegativePointerIndex
			// 
			this.rtbNegativePointerIndex.ForeColor = System.Drawing.SystemColors.Desktop;
			this.rtbNegativePointerIndex.Location = new System.Drawing.Point(135, 32);
			this.rtbNegativePointerIndex.Name = "rtbNegativePointerIndex";
			this.rtbNegativePointerIndex.Size = new System.Drawing.Size(410, 585);
			this.rtbNegativePointerIndex.TabIndex = 6;
			this.rtbNegativePointerIndex.Text = resources.GetString("rtbNegativePointerIndex.Text");
			// 
			// lblNegativePointeIndex
			// 
			this.lblNegativePointeIndex.AutoSize = true;
			this.lblNegativePointeIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNegativePointeIndex.ForeColor = System.Drawing.SystemColors.Desktop;
			this.lblNegativePointeIndex.Location = new System.Drawing.Point(6, 8);
			this.lblNegativePointeIndex.Name = "lblNegativePointeIndex";
			this.lblNegativePointeIndex.Size = new System.Drawing.Size(360, 13);
			this.lblNegativePointeIndex.TabIndex = 7;
			this.lblNegativePointeIndex.Text = "What do you want to do in case of:   Negative Pointer Index ?";
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.richTextBox1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(564, 628);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "NULL Pointer";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label1.Location = new System.Drawing.Point(6, 33);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 80);
			this.label1.TabIndex = 2;
			this.label1.Text = "  /* NULL POINTER\r\n      Example:\r\n      int *p;\r\n      p = NULL;\r\n      *p = 1;" +
				"    */";
			// 
			// richTextBox1
			// 
			this.richTextBox1.ForeColor = System.Drawing.SystemColors.Desktop;
			this.richTextBox1.Location = new System.Drawing.Point(135, 32);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.Size = new System.Drawing.Size(410, 585);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label2.Location = new System.Drawing.Point(6, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(321, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "What do you want to do in case of:   NULL POINTER ?";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label3);
			this.tabPage2.Controls.Add(this.richTextBox2);
			this.tabPage2.Controls.Add(this.label4);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(564, 628);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Buffer Overflow";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label3.Location = new System.Drawing.Point(6, 33);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(102, 80);
			this.label3.TabIndex = 5;
			this.label3.Text = "  /* BUFFER\r\n      OVERFLOW\r\n      Example:\r\n      int x[10];\r\n      x[12] = 0;  " +
				"*/";
			// 
			// richTextBox2
			// 
			this.richTextBox2.ForeColor = System.Drawing.SystemColors.Desktop;
			this.richTextBox2.Location = new System.Drawing.Point(135, 32);
			this.richTextBox2.Name = "richTextBox2";
			this.richTextBox2.Size = new System.Drawing.Size(410, 585);
			this.richTextBox2.TabIndex = 3;
			this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.SystemColors.Desktop;
			this.label4.Location = new System.Drawing.Point(6, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(318, 13);
			this.label4.TabIndex = 4;
			this.label4.Text = "What do you want to do in case of:   Buffer Overflow ?";
			// 
			// tabPage3
			// 
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(564, 628);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Buffer Underflow";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// frmErrorOptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(587, 672);
			this.Controls.Add(this.tbcErrorOptions);
			this.Name = "frmErrorOptions";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Error Options";
			this.Load += new System.EventHandler(this.frmErrorOptions_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
			this.tbcErrorOptions.ResumeLayout(false);
			this.tbpNullPointer.ResumeLayout(false);
			this.tbpNullPointer.PerformLayout();
			this.tbpBufferOverflow.ResumeLayout(false);
			this.tbpBufferOverflow.PerformLayout();
			this.tbpBufferUnderflow.ResumeLayout(false);
			this.tbpBufferUnderflow.PerformLayout();
			this.tbpNegativePointerIndex.ResumeLayout(false);
			this.tbpNegativePointerIndex.PerformLayout();
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Returns the live box text, including any typing by the user, not a stored copy.
		/// </summary>
		public string SGetBufferOverflowOpt()
		{
			return rtbBufferOverflow.Text;
		}

		public string SGetBufferUnderflowOpt()
		{
			return rtbBufferUnderflow.Text;
		}

		public string SGetNullPointerOpt()
		{
			return rtbNullPointer.Text;
		}

		public string SGetNegativePointerIndexOpt()
		{
			return rtbNegativePointerIndex.Text;
		}

		/// <summary>
		/// Replaces the whole main text with the preset, dropping any edits without asking. The
		/// other seven button handlers follow the same pattern, each for its own tab.
		/// </summary>
		private void btnBufferOverflowDef_Click(object sender, System.EventArgs e)
		{
		  
			rtbBufferOverflow.Text = rtbBufferOverflowDef.Text;
		}

		/// <summary>
		/// The Visual C++ preset keeps its designer resource text, since the constructor only
		/// changes the Def boxes.
		/// </summary>
		private void btnBufferOverflowVis_Click(object sender, System.EventArgs e)
		{
		 
			rtbBufferOverflow.Text = rtbBufferOverflowVis.Text;
		}

		private void btnNullPointerDef_Click(object sender, System.EventArgs e)
		{
		
			rtbNullPointer.Text = rtbNullPointerDef.Text;
		}

		private void btnNullPointerVis_Click(object sender, System.EventArgs e)
		{
		
			rtbNullPointer.Text = rtbNullPointerVis.Text;
		}

		private void btnBufferUnderflowDef_Click(object sender, System.EventArgs e)
		{
		
			rtbBufferUnderflow.Text = rtbBufferUnderflowDef.Text;
		}

		private void btnBufferUnderflowVis_Click(object sender, System.EventArgs e)
		{
		  
			rtbBufferUnderflow.Text = rtbBufferUnderflowVis.Text;
		}

		private void btnNegativePointerIndexDef_Click(object sender, System.EventArgs e)
		{
			rtbNegativePointerIndex.Text = rtbNegativePointerIndexDef.Text;
		}

		private void btnNegativePointerIndexVis_Click(object sender, System.EventArgs e)
		{
			rtbNegativePointerIndex.Text = rtbNegativePointerIndexVis.Text;
		}

		private void frmErrorOptions_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only explicit disposal releases the components container. The finally block makes
			// sure base.Dispose still runs if that release throws.
			if( disposing )
			{
				try 
				{
					DisposeComponents();
				}
				finally 
				{
					base.Dispose( disposing );
				}
			}
			else
			{

				// On the finalizer path, managed components are not touched, because they may
				// already have been finalized.
				base.Dispose( disposing );
			}
		}
	}
}
