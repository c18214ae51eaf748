/*
 * Drives the main window through CFormDriver and checks what a user sees: the list of file types,
 * the project tree filled from a picked folder, how ticking a type or a folder ticks tree nodes,
 * the destination check that enables copying, the About and error options windows, and the exit
 * menu item. Each test builds its own project in a fresh temporary folder and opens its own
 * window, so no test depends on another's state.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EvveMex.Tests
{
	public class FormTests
	{
		/// <summary>
		/// A project with a C file, C++ files at two depths and a folder whose name looks like a
		/// C++ file.
		/// </summary>
		private static string SNewProject()
		{
			string sProject = Path.Combine(Path.GetTempPath(), "evvemex-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(sProject, "lib", "deep"));
			// A folder named like a C++ file must never be ticked by a type.
			Directory.CreateDirectory(Path.Combine(sProject, "old.cpp"));
			File.WriteAllText(Path.Combine(sProject, "main.c"), "");
			File.WriteAllText(Path.Combine(sProject, "app.cpp"), "");
			// An upper-case suffix two levels down, so types must match at any depth and in any
			// case.
			File.WriteAllText(Path.Combine(sProject, "lib", "deep", "util.CPP"), "");
			return sProject;
		}

		private static TreeNode[] ANodes(TreeNodeCollection trnNodes)
		{
			// Depth first, each node before its children.
			return trnNodes.Cast<TreeNode>().SelectMany(trnNode => new[] {trnNode}.Concat(ANodes(trnNode.Nodes))).ToArray();
		}

		private static string[] ACheckedNames(CFormDriver objDriver)
		{
			// Sorted by text, so the tree's own order does not matter.
			return ANodes(objDriver.Find<TreeView>("trvOrigPrj").Nodes).Where(trnNode => trnNode.Checked).Select(trnNode => trnNode.Text).OrderBy(s => s).ToArray();
		}

		private static void PickOriginal(CFormDriver objDriver, string sFolder)
		{
			((FolderBrowserDialog)objDriver.Field("fbdOriginalProjectPath")).SelectedPath = sFolder;
			// The driver answers the folder dialog with OK, which hands back the path set just
			// before.
			objDriver.Press("btnSelectProject");
		}

		[Fact]
		public void MainWindowOpensWithTheFileTypes()
		{
			using (CFormDriver objDriver = new CFormDriver())
			{
				Assert.Equal("C/C++ EvveMex", objDriver.frmMain.Text);
				Assert.Equal(new[] {"C", "CPP", "CC", "CXX", "H", "HPP", "HH", "HXX"},
					objDriver.Find<CheckedListBox>("chlFileTypeToConvert").Items.Cast<string>().ToArray());
			}
		}

		[Fact]
		public void ProjectFoldersFillTheTreeAndMustDiffer()
		{
			string sProject = SNewProject();
			using (CFormDriver objDriver = new CFormDriver())
			{
				PickOriginal(objDriver, sProject);
				Assert.Equal(sProject, objDriver.Find<TextBox>("txtOriginalProjectPath").Text);
				TreeView trvProject = objDriver.Find<TreeView>("trvOrigPrj");
				Assert.True(trvProject.CheckBoxes);
				// The root shows the full path; every other node shows just its name, folders
				// included.
				Assert.Equal(new[] {sProject, "app.cpp", "main.c", "lib", "deep", "util.CPP", "old.cpp"}.OrderBy(s => s),
					ANodes(trvProject.Nodes).Select(trnNode => trnNode.Text).OrderBy(s => s));
				// A node's Name holds the full path, which CollectCheckedFiles passes on to the
				// copy.
				Assert.Equal(Path.Combine(sProject, "lib", "deep", "util.CPP"), ANodes(trvProject.Nodes).Single(trnNode => trnNode.Text == "util.CPP").Name);

				// Cancel on a second opening keeps the tree with the files ticked in it.
				ANodes(trvProject.Nodes).Single(trnNode => trnNode.Text == "main.c").Checked = true;
				objDriver.Press("btnSelectProject", DialogResult.Cancel);
				Assert.Equal(new[] {"main.c"}, ACheckedNames(objDriver));

				((FolderBrowserDialog)objDriver.Field("fbdModifiedProjectPath")).SelectedPath = sProject;
				objDriver.Press("btnModifiedProject");
				// A destination equal to the original is refused with a dialog and leaves copying
				// disabled.
				Assert.StartsWith("Not valid Destination Folder", objDriver.lstDialogs.Last());
				Assert.False(objDriver.Find<Button>("btnCopyProject").Enabled);

				((FolderBrowserDialog)objDriver.Field("fbdModifiedProjectPath")).SelectedPath = sProject + "-new";
				objDriver.Press("btnModifiedProject");
				Assert.Equal(sProject + "-new", objDriver.Find<TextBox>("txtModifiedProjectPath").Text);
				// A different destination fills the box and enables the copy button.
				Assert.True(objDriver.Find<Button>("btnCopyProject").Enabled);
			}
		}

		/// <summary>
		/// A type ticks the files that end in it, at any depth and in any case, and no folder;
		/// unticking unticks them, and a type that is only a part of the suffix ticks nothing.
		/// </summary>
		[Fact]
		public void FileTypeTicksItsFilesAtAnyDepth()
		{
			using (CFormDriver objDriver = new CFormDriver())
			{
				PickOriginal(objDriver, SNewProject());
				objDriver.TickType("CPP", true);
				Assert.Equal(new[] {"app.cpp", "util.CPP"}, ACheckedNames(objDriver));
				objDriver.TickType("CC", true);
				// CC ends none of these file names, so the ticked set stays as it was.
				Assert.Equal(new[] {"app.cpp", "util.CPP"}, ACheckedNames(objDriver));
				objDriver.TickType("CPP", false);
				// Unticking CPP unticks both files, since no other type ticked them.
				Assert.Empty(ACheckedNames(objDriver));
			}
		}

		[Fact]
		public void TypeTickedBeforeTheFolderIsAppliedToTheNewTree()
		{
			using (CFormDriver objDriver = new CFormDriver())
			{
				// No tree exists yet, so the ticked type must be kept and applied once the folder
				// fills the tree; C ticks main.c but not the .cpp files.
				objDriver.TickType("C", true);
				PickOriginal(objDriver, SNewProject());
				Assert.Equal(new[] {"main.c"}, ACheckedNames(objDriver));
			}
		}

		[Fact]
		public void TickingAFolderTicksAllBelowIt()
		{
			using (CFormDriver objDriver = new CFormDriver())
			{
				PickOriginal(objDriver, SNewProject());
				TreeNode trnLib = ANodes(objDriver.Find<TreeView>("trvOrigPrj").Nodes).Single(trnNode => trnNode.Text == "lib");
				// The node is ticked in code, then the handler is invoked with ByMouse as a click
				// raises it; the tick must reach deep and util.CPP below lib, but none of its
				// siblings.
				trnLib.Checked = true;
				// What the tree view raises when the user clicks the check box.
				typeof(sdt_interface.Form1).GetMethod("trvOrigPrj_AfterCheck", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(objDriver.frmMain, new object[] {objDriver.Find<TreeView>("trvOrigPrj"), new TreeViewEventArgs(trnLib, TreeViewAction.ByMouse)});
				Assert.Equal(new[] {"deep", "lib", "util.CPP"}, ACheckedNames(objDriver));
			}
		}

		[Fact]
		public void AboutShowsThePictureAndTheVersion()
		{
			using (CFormDriver objDriver = new CFormDriver())
			{
				Form frmAbout = (Form)objDriver.Field("frmAboutForm");
				// The version label shows this number, and the picture box holds an image.
				Assert.Equal("1.2.0.1", frmAbout.Controls.Find("lblVersion", true)[0].Text);
				Assert.NotNull(((PictureBox)frmAbout.Controls.Find("pcbBFIcon", true)[0]).Image);
			}
		}

		/// <summary>
		/// On each tab, Default and Visual C++ put the text of their box into the big one, which
		/// holds C code from the start.
		/// </summary>
		[Fact]
		public void ErrorOperationsButtonsFillTheBigBox()
		{
			using (CFormDriver objDriver = new CFormDriver())
			{
				Form frmOptions = (Form)objDriver.Field("frmErrorOptionsForm");
				frmOptions.Show();
				Assert.Equal(new[] {"NULL Pointer", "Buffer Overflow", "Buffer Underflow", "Neg. Pointer Index"},
					((TabControl)frmOptions.Controls.Find("tbcErrorOptions", true)[0]).TabPages.Cast<TabPage>().Select(tbpPage => tbpPage.Text));
				foreach (string sError in new[] {"NullPointer", "BufferOverflow", "BufferUnderflow", "NegativePointerIndex"})
				{
					SelectTab(frmOptions, sError);
					Control rtbBig = frmOptions.Controls.Find("rtb" + sError, true)[0];
					// Each big box starts out with C code that calls exit(1).
					Assert.Contains("exit(1);", rtbBig.Text);
					((Button)frmOptions.Controls.Find("btn" + sError + "Vis", true)[0]).PerformClick();
					// The Vis button puts in code with __debugbreak.
					Assert.Contains("__debugbreak();", rtbBig.Text);
					((Button)frmOptions.Controls.Find("btn" + sError + "Def", true)[0]).PerformClick();
					// Default copies its own box into the big one, text for text.
					Assert.Equal(frmOptions.Controls.Find("rtb" + sError + "Def", true)[0].Text, rtbBig.Text);
				}
				frmOptions.Hide();
			}
		}

		private static void SelectTab(Form frmOptions, string sError)
		{
			((TabControl)frmOptions.Controls.Find("tbcErrorOptions", true)[0]).SelectedTab = (TabPage)frmOptions.Controls.Find("tbp" + sError, true)[0];
		}

		[Fact]
		public void FileExitClosesTheProgram()
		{
			using (CFormDriver objDriver = new CFormDriver())
			{
				MenuStrip mstMenu = objDriver.Find<MenuStrip>("mstMenuStrip");
				((ToolStripMenuItem)mstMenu.Items[0]).DropDownItems[0].PerformClick();
				// File, then its first item, closes the window, which leaves it disposed.
				Assert.True(objDriver.frmMain.IsDisposed);
			}
		}
	}
}
