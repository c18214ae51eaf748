/*
 * Shows a fixed-size about window whose controls are all created and placed in
 * InitializeComponent: an image and window icon from the form's embedded resources, two large
 * labels, a link label and a close button. Callers may replace the version label's text through
 * SetNewVersion. The button closes the form, and the link hands its target to the operating system
 * shell. Disposal releases the component container before the base form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace sdt_interface
{
	/// <summary>
	/// Description of About.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.PictureBox pcbBFIcon;
		private System.Windows.Forms.LinkLabel lnkEvveMexSoft;
		private System.Windows.Forms.Label lblEvveMex;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null unless other code sets it, and
		/// Release_Resource then does nothing.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public frmAbout ()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			try
			{
				this.InitializeComponent();
			}
			catch
			{
				// Calling through base runs Form.Dispose directly and skips this class's override,
				// which releases the controls created before the failure; the original exception
				// is then rethrown with its stack trace intact.
				base.Dispose (true);
				throw;
			}
		}
		
		/// <summary>
		/// Called only from Dispose when disposing is true; the null check covers a container that
		/// was never created.
		/// </summary>
		private void Release_Resource ()
		{
			if ( components != null )            
					components.Dispose();
		}
		
		#region Windows Forms Designer generated code
		private void InitializeComponent ()
		{
			// The picture and the window icon are looked up by name in the resources embedded for
			// this form type.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(frmAbout));
			
			btnClose = new System.Windows.Forms.Button ();
			pcbBFIcon = new System.Windows.Forms.PictureBox ();
			lnkEvveMexSoft = new System.Windows.Forms.LinkLabel ();
			lblEvveMex = new System.Windows.Forms.Label ();
			lblVersion = new System.Windows.Forms.Label ();
			
			((System.ComponentModel.ISupportInitialize)(pcbBFIcon)).BeginInit ();
			// Suspending layout means the form is laid out once, at ResumeLayout and
			// PerformLayout, and not after every property change below.
			SuspendLayout ();
			
			//
			// btnClose
			//
			btnClose.Location = new System.Drawing.Point (205, 231);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size (75, 23);
			btnClose.TabIndex = 0;
			btnClose.Text = "Close";
			btnClose.UseVisualStyleBackColor = true;
			btnClose.Click += new System.EventHandler (this.btnClose_Click);
			
			//
			// pcbBFIcon
			//
			pcbBFIcon.Image = ((System.Drawing.Image)(resources.GetObject("pcbBFIcon.Image")));
			pcbBFIcon.Location = new System.Drawing.Point (12, 12);
			pcbBFIcon.Name = "pcbBFIcon";
			pcbBFIcon.Size = new System.Drawing.Size (108, 98);
			// AutoSize makes the box take the image's own size, so the Size set above does not fix
			// the box's final size.
			pcbBFIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pcbBFIcon.TabIndex = 1;
			pcbBFIcon.TabStop = false;
			
			//
			// lnkEvveMexSoft
			//
			lnkEvveMexSoft.AutoSize = true;
			lnkEvveMexSoft.Location = new System.Drawing.Point (150, 97);
			lnkEvveMexSoft.Name = "lnkEvveMexSoft";
			lnkEvveMexSoft.Size = new System.Drawing.Size (130, 13);
			lnkEvveMexSoft.TabIndex = 15;
			lnkEvveMexSoft.TabStop = true;
			lnkEvveMexSoft.Text = "www.vendor-site.example";
			lnkEvveMexSoft.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler (this.lnkEvveMexSoft_LinkClicked);
			
			//
			// lblEvveMex
			//
			lblEvveMex.AutoSize = true;
			lblEvveMex.Font = new System.Drawing.Font ("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblEvveMex.ForeColor = System.Drawing.SystemColors.Desktop;
			lblEvveMex.Location = new System.Drawing.Point (126, 12);
			lblEvveMex.Name = "lblEvveMex";
			lblEvveMex.Size = new System.Drawing.Size (161, 24);
			lblEvveMex.TabIndex = 16;
			lblEvveMex.Text = "EvveMex C/C++";
			
			//
			// lblVersion
			//
			lblVersion.AutoSize = true;
			lblVersion.Font = new System.Drawing.Font ("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblVersion.ForeColor = System.Drawing.SystemColors.Desktop;
			lblVersion.Location = new System.Drawing.Point (215, 36);
			lblVersion.Name = "lblVersion";
			lblVersion.Size = new System.Drawing.Size (65, 24);
			lblVersion.TabIndex = 17;
			lblVersion.Text = "1.2.0.1";
			
			//
			// frmAbout
			//
			AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size (292, 266);
			Controls.Add (this.lblVersion);
			Controls.Add (this.lblEvveMex);
			Controls.Add (this.lnkEvveMexSoft);
			Controls.Add (this.pcbBFIcon);
			Controls.Add (this.btnClose);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Name = "frmAbout";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "About EvveMex C/C++";
			((System.ComponentModel.ISupportInitialize)(pcbBFIcon)).EndInit ();
			ResumeLayout (false);
			PerformLayout ();
			}
		#endregion

		/// <summary>
		/// The label grows to fit but stays anchored at x 215, so text wider than 77 pixels runs
		/// past the 292-pixel client edge.
		/// </summary>
		public void SetNewVersion (string SNewVersion)
		{
			this.lblVersion.Text = SNewVersion;
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			// A form shown modelessly is also disposed by Close, but one shown with ShowDialog is
			// only hidden, and its caller must dispose it.
			Close();
		}
		private void lnkEvveMexSoft_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
		      // The shell chooses the program that opens this string, and the string is separate
		      // from the link label's Text, so editing one leaves the other unchanged.
		      Process.Start(@"www.vendor-site.example");
		}
  		/// <summary>
  		/// Managed resources are released only on an explicit Dispose call, not from the finalizer;
  		/// the finally block ensures the base form is disposed even if releasing the container
  		/// throws.
  		/// </summary>
  		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				try
				{
					Release_Resource();
				}
				finally
				{
					base.Dispose(disposing);
				}	
			} else {
				base.Dispose(disposing);
			} 
		}
		
	}
}
