namespace sdt_interface
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;

	public partial class Form1
	{
		// Set by the copy's own thread; tmrOverview_Tick alone carries them into the controls.
		private string sConvertedFiles = "";
		private System.Threading.Thread thrCopyProject = null;

		private void btnCopyProject_Click(object sender, System.EventArgs e)
		{
			// Read here, on the window's thread, so that the copy uses the ticked files and the
			// error operations as they stand when the button is pressed.
			List<string> lstCheckedFiles = new List<string>();
			CollectCheckedFiles(trvOrigPrj.Nodes[0], lstCheckedFiles);
			string[] aErrorOpt = new string[] {frmErrorOptionsForm.SGetNullPointerOpt(), frmErrorOptionsForm.SGetBufferOverflowOpt(),
				frmErrorOptionsForm.SGetBufferUnderflowOpt(), frmErrorOptionsForm.SGetNegativePointerIndexOpt()};
			DirectoryInfo diOrigPrj = new DirectoryInfo(txtOriginalProjectPath.Text);
			string sNewPrj = txtModifiedProjectPath.Text;

			btnCopyProject.Enabled = false;
			sConvertedFiles = "";
			iNumFileElaborated = 0;
			iElaborationValue = 0;

			thrCopyProject = new System.Threading.Thread(delegate()
			{
				try
				{
					CopyDirectory(diOrigPrj, sNewPrj, lstCheckedFiles, aErrorOpt);
				}
				catch (Exception excCopy)
				{
					sConvertedFiles += excCopy.Message + "\n";
				}
				// The root node that iNumFile counts stands for the whole copy, done now.
				iNumFileElaborated++;
				iElaborationValue = 100;
			});
			// The window stays free while the copy runs.
			thrCopyProject.IsBackground = true;
			thrCopyProject.Start();
		}

		private void tmrOverview_Tick(object sender, System.EventArgs e)
		{
			txtNumConvArr.Text = iCall.ToString();
			pgbArrayElaboratedPer.Value = iArrayElaboratedPerValue;
			lblArrayElaboratedPer.Text = iArrayElaboratedPerValue + " %";
			pgbElaboration.Value = iElaborationValue;
			if (rtbConvertedFiles.Text != sConvertedFiles)
			{
				rtbConvertedFiles.Text = sConvertedFiles;
			}
			if (thrCopyProject != null && !thrCopyProject.IsAlive)
			{
				thrCopyProject = null;
				btnCopyProject.Enabled = true;
			}
		}

		/// <summary>
		/// Adds the full path of every checked file node below treeNode, at any depth.
		/// </summary>
		private void CollectCheckedFiles(TreeNode treeNode, List<string> lstCheckedFiles)
		{
			foreach (TreeNode node in treeNode.Nodes)
			{
				if (node.Checked && string.Compare(node.Name, "?") != 0)
				{
					lstCheckedFiles.Add(node.Name);
				}
				CollectCheckedFiles(node, lstCheckedFiles);
			}
		}

		/// <summary>
		/// Copies the files of diSource into sTarget, a checked one with test code, then each
		/// subdirectory the same way, as CreateTree walks them.
		/// </summary>
		private void CopyDirectory(DirectoryInfo diSource, string sTarget, List<string> lstCheckedFiles, string[] aErrorOpt)
		{
			Directory.CreateDirectory(sTarget);
			foreach (FileInfo fiFile in diSource.GetFiles())
			{
				string sTargetFile = Path.Combine(sTarget, fiFile.Name);
				if (lstCheckedFiles.Contains(fiFile.FullName))
				{
					ConvertFile(fiFile.FullName, sTargetFile, aErrorOpt);
					sConvertedFiles += sTargetFile + "\n";
				}
				else
				{
					fiFile.CopyTo(sTargetFile, true);
				}
				iNumFileElaborated++;
				iElaborationValue = Math.Min(100, iNumFileElaborated * 100 / iNumFile);
			}
			foreach (DirectoryInfo diSub in diSource.GetDirectories())
			{
				CopyDirectory(diSub, Path.Combine(sTarget, diSub.Name), lstCheckedFiles, aErrorOpt);
			}
		}

		/// <summary>
		/// Writes sSourceFile to sTargetFile with the tests for its accesses, counting them down in
		/// iCall and iArrayElaboratedPerValue.
		/// </summary>
		private void ConvertFile(string sSourceFile, string sTargetFile, string[] aErrorOpt)
		{
			// Latin-1 turns each byte into one char and back, so whatever the file's encoding,
			// all but the test code arrives byte for byte.
			Encoding encLatin1 = Encoding.GetEncoding(28591);
			string sCode = File.ReadAllText(sSourceFile, encLatin1);
			CAccessChecks objCAccessChecks = new CAccessChecks(sCode, aErrorOpt);
			List<KeyValuePair<int, string>> lstTests = objCAccessChecks.FindTests();
			StringBuilder sbConverted = new StringBuilder(sCode);

			iCall = lstTests.Count;
			iArrayElaboratedPerValue = (iCall == 0) ? 100 : 0;
			// From the end, so that the indexes of the pieces still to insert keep their place.
			for (int iTest = lstTests.Count - 1; iTest >= 0; iTest--)
			{
				sbConverted.Insert(lstTests[iTest].Key, lstTests[iTest].Value);
				iCall--;
				iArrayElaboratedPerValue = (lstTests.Count - iCall) * 100 / lstTests.Count;
			}
			if (lstTests.Count > 0)
			{
				// The default error operations call printf and exit, and the tests compare with
				// NULL. They go after a UTF-8 byte order mark, which must stay first.
				sbConverted.Insert(sCode.StartsWith("\u00EF\u00BB\u00BF") ? 3 : 0,
					"#include <stdio.h>" + objCAccessChecks.sNewLine + "#include <stdlib.h>" + objCAccessChecks.sNewLine);
			}
			File.WriteAllText(sTargetFile, sbConverted.ToString(), encLatin1);
		}
	}
}
