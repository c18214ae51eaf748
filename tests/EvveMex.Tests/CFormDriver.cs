using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using sdt_interface;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EvveMex.Tests
{
	/// <summary>
	/// Opens Form1 as the program does, finds its controls by name, and answers the modal
	/// dialogs that its handlers open, the way a user would, so that the handlers run whole.
	/// </summary>
	public sealed class CFormDriver : IDisposable
	{
		public Form1 frmMain = new Form1();
		// The titles and texts of the dialogs answered, in order.
		public List<string> lstDialogs = new List<string>();
		private DialogResult dlrFolder = DialogResult.OK;

		public CFormDriver()
		{
			frmMain.Show();
			Application.DoEvents();
		}

		public T Find<T>(string sName) where T : Control
		{
			return (T)frmMain.Controls.Find(sName, true)[0];
		}

		public object Field(string sName)
		{
			return typeof(Form1).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmMain);
		}

		/// <summary>
		/// Presses sButton; a folder dialog it opens is answered with dlrAnswer, so it gives the
		/// SelectedPath set before on OK, and any other dialog is closed.
		/// </summary>
		public void Press(string sButton, DialogResult dlrAnswer = DialogResult.OK)
		{
			dlrFolder = dlrAnswer;
			Timer tmrAnswer = new Timer();
			tmrAnswer.Interval = 50;
			tmrAnswer.Tick += AnswerDialog;
			tmrAnswer.Start();
			Find<Button>(sButton).PerformClick();
			tmrAnswer.Stop();
			tmrAnswer.Dispose();
		}

		private void AnswerDialog(object sender, EventArgs e)
		{
			foreach (Form frmOpen in Application.OpenForms)
			{
				if (frmOpen != frmMain && frmOpen.Visible && frmOpen.Modal)
				{
					string sText = frmOpen.Text;
					DialogResult dlrAnswer = DialogResult.Cancel;
					foreach (Control ctlChild in frmOpen.Controls)
					{
						sText += "|" + ctlChild.GetType().Name + ":" + ctlChild.Text;
						// Only a folder dialog shows the folders as a tree.
						if (ctlChild is TreeView) {dlrAnswer = dlrFolder;}
					}
					lstDialogs.Add(sText);
					frmOpen.DialogResult = dlrAnswer;
					return;
				}
			}
		}

		/// <summary>
		/// Ticks or unticks a file type as a click on it does; the type must not be the one
		/// selected already.
		/// </summary>
		public void TickType(string sType, bool bChecked)
		{
			CheckedListBox chlTypes = Find<CheckedListBox>("chlFileTypeToConvert");
			chlTypes.SetItemChecked(chlTypes.Items.IndexOf(sType), bChecked);
			chlTypes.SelectedIndex = chlTypes.Items.IndexOf(sType);
		}

		/// <summary>
		/// Picks both folders through their buttons, ticks sType and copies, waiting until the
		/// copy is over.
		/// </summary>
		public void CopyProject(string sOriginal, string sModified, string sType)
		{
			((FolderBrowserDialog)Field("fbdOriginalProjectPath")).SelectedPath = sOriginal;
			Press("btnSelectProject");
			((FolderBrowserDialog)Field("fbdModifiedProjectPath")).SelectedPath = sModified;
			Press("btnModifiedProject");
			TickType(sType, true);
			Press("btnCopyProject");
			DateTime dtGiveUp = DateTime.Now.AddSeconds(60);
			while (!Find<Button>("btnCopyProject").Enabled && DateTime.Now < dtGiveUp)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		public void Dispose()
		{
			frmMain.Dispose();
		}
	}
}
