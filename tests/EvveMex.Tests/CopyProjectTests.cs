/*
 * Copies small C projects through the main window with CFormDriver, builds the copied main.c with
 * gcc and runs it, checking that the inserted tests let clean runs through and stop faulty ones
 * with the chosen error operation. SRulesProgram copies and builds ksRules once and keeps the
 * program in a static field, which every rules test then shares. The collection setting in
 * CFormDriver keeps these tests from running at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EvveMex.Tests
{
	public class CopyProjectTests
	{
		/// <summary>
		/// With no argument i is 3 and j is 0, so buf[3] reads 3 and the program prints done 3;
		/// mode o sets i to SIZE, 10 from util.h, and the loop's last turn writes buf[10].
		/// </summary>
		private const string ksMain = @"#include <stdio.h>
#include ""src/util.h""

struct node
{
	int value;
	struct node *next;
};

int buf[SIZE];

int main(int argc, char *argv[])
{
	struct node first;
	struct node *p = &first;
	int *q = &buf[5];
	int i = 3;
	int j = 0;
	int k;
	char mode = ' ';

	if (argc > 1)
	{
		mode = argv[1][0];
	}
	if (mode == 'o')
	{
		i = SIZE;
	}
	if (mode == 'u')
	{
		j = -5;
	}
	if (mode == 'p')
	{
		p = NULL;
	}
	if (mode == 'n')
	{
		j = -1;
	}
	for (k = 0; k <= i; k++)
	{
		buf[k] = k;
	}
	first.value = buf[i + j];
	p->value = first.value;
	q[j] = 2;
	printf(""done %d\n"", p->value);
	return 0;
}
";

		// Unbraced bodies, an else, a declaration and every kind of access, each error reached
		// by one mode of its own.
		private const string ksRules = @"#include <stdio.h>
#define SIZE 4

struct node
{
	int value;
};

int aData[SIZE];

int main(int argc, char *argv[])
{
	struct node first;
	struct node *pNode = &first;
	int *p = aData;
	int i = 1;
	int j = 0;
	int k;
	char cMode = ' ';

	if (argc > 1)
		cMode = argv[1][0];
	if (cMode == 'o')
		i = SIZE;
	if (cMode == 'u')
		j = -2;
	if (cMode == 'n')
		j = -1;
	if (cMode == 'd' || cMode == 'x')
		p = NULL;
	if (cMode == 'a')
		pNode = NULL;
	for (k = 0; k <= i; k++)
		aData[k] = k;
	first.value = aData[i + j];
	pNode->value = first.value;
	if (cMode == 'd')
		*p = 1;
	else
		p[j] = 2;
	k = i + j;
	printf(""done %d\n"", k);
	return 0;
}
";

		/// <summary>
		/// Built once by SRulesProgram and shared by every rules test.
		/// </summary>
		private static string sRulesProgram = null;

		private static string SNewFolder()
		{
			// A fresh folder under the temporary path, so runs never see each other's files.
			string sFolder = Path.Combine(Path.GetTempPath(), "evvemex-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(sFolder);
			return sFolder;
		}

		private static string SRun(string sProgram, string sArguments, string sFolder, out int iExit)
		{
			ProcessStartInfo psiRun = new ProcessStartInfo(sProgram, sArguments);
			psiRun.WorkingDirectory = sFolder;
			psiRun.UseShellExecute = false;
			psiRun.RedirectStandardOutput = true;
			psiRun.RedirectStandardError = true;
			using (Process prcRun = Process.Start(psiRun))
			{
				// Standard output, then standard error, as one string that the tests compare
				// whole.
				string sOutput = prcRun.StandardOutput.ReadToEnd() + prcRun.StandardError.ReadToEnd();
				prcRun.WaitForExit();
				iExit = prcRun.ExitCode;
				return sOutput;
			}
		}

		private static string SBuild(string sFolder)
		{
			int iExit;
			string sOutput = SRun("gcc", "main.c -o t", sFolder, out iExit);
			// A failed compile fails the test with gcc's messages.
			Assert.True(iExit == 0, sOutput);
			return Path.Combine(sFolder, "t");
		}

		[Fact]
		public void CopyProjectCopiesTheTreeAndPutsTestsIntoTheCheckedFile()
		{
			string sOriginal = SNewFolder();
			string sModified = SNewFolder();
			Directory.CreateDirectory(Path.Combine(sOriginal, "src"));
			Directory.CreateDirectory(Path.Combine(sOriginal, "doc"));
			File.WriteAllText(Path.Combine(sOriginal, "main.c"), ksMain);
			File.WriteAllText(Path.Combine(sOriginal, "src", "util.h"), "#ifndef UTIL_H\n#define UTIL_H\n#define SIZE 10\n#endif\n");
			// Neither of these files is ticked, so both must be copied byte for byte.
			File.WriteAllBytes(Path.Combine(sOriginal, "doc", "notes.txt"), new byte[] {0x6E, 0xE9, 0x0D, 0x0A, 0xFF});

			using (CFormDriver objDriver = new CFormDriver())
			{
				objDriver.CopyProject(sOriginal, sModified, "C");

				Assert.Contains(Path.Combine(sModified, "main.c"), objDriver.Find<RichTextBox>("rtbConvertedFiles").Text);
				// The copy counts files up to 100, while the converted file counts its inserted
				// pieces down to 0, which the label shows as 100 %.
				Assert.Equal(100, objDriver.Find<ProgressBar>("pgbElaboration").Value);
				Assert.Equal("0", objDriver.Find<TextBox>("txtNumConvArr").Text);
				Assert.Equal("100 %", objDriver.Find<Label>("lblArrayElaboratedPer").Text);
			}
			Assert.Equal(File.ReadAllBytes(Path.Combine(sOriginal, "src", "util.h")), File.ReadAllBytes(Path.Combine(sModified, "src", "util.h")));
			Assert.Equal(File.ReadAllBytes(Path.Combine(sOriginal, "doc", "notes.txt")), File.ReadAllBytes(Path.Combine(sModified, "doc", "notes.txt")));

			string sProgram = SBuild(sModified);
			int iExit;
			Assert.Equal("done 3\n", SRun(sProgram, "", sModified, out iExit));
			Assert.Equal(0, iExit);
			// Mode o reaches the overflow test before buf[10] and runs the default operation,
			// which the test expects to print this text and exit with 1.
			Assert.StartsWith("BUFFER OVERFLOW in main.c", SRun(sProgram, "o", sModified, out iExit));
			Assert.Equal(1, iExit);
		}

		/// <summary>
		/// Each mode of ksRules makes one error; the test before the access runs the text given
		/// for it in Settings, which the copy must take as it stands then.
		/// </summary>
		[Theory]
		[InlineData("o", "OVER", 4)]
		[InlineData("u", "UNDER", 5)]
		[InlineData("d", "NULL", 3)]
		[InlineData("a", "NULL", 3)]
		[InlineData("x", "NULL", 3)]
		[InlineData("n", "NEG", 6)]
		[InlineData("", "done 1", 0)]
		public void EachErrorRunsItsOwnOperation(string sMode, string sOutput, int iExpectedExit)
		{
			int iExit;
			// Mode d fails at *p, x at p[j] in the else, and a at pNode->value; o stops at
			// aData[4] with size 4, u at aData[i + j] with index 1 - 2 = -1, and n at p[j] with j
			// = -1. Each error text ends in a return, so the exit code is the one that text gives.
			Assert.Equal(sOutput + "\n", SRun(SRulesProgram(), sMode, Path.GetTempPath(), out iExit));
			Assert.Equal(iExpectedExit, iExit);
		}

		[Fact]
		public void StatementWithoutArrayOrPointerStaysAsItWas()
		{
			string sConverted = File.ReadAllText(Path.Combine(Path.GetDirectoryName(SRulesProgram()), "main.c"));
			// The unbraced else body gets braces, the closing one on its own line at the body's
			// indent, and k = i + j, which touches no array or pointer, gets no test before it.
			Assert.Contains("\t\tp[j] = 2;\n\t\t}\n\tk = i + j;\n\tprintf(\"done %d\\n\", k);\n", sConverted);
		}

		private static string SRulesProgram()
		{
			if (sRulesProgram == null)
			{
				string sOriginal = SNewFolder();
				string sModified = SNewFolder();
				File.WriteAllText(Path.Combine(sOriginal, "main.c"), ksRules);
				using (CFormDriver objDriver = new CFormDriver())
				{
					Form frmOptions = (Form)objDriver.Field("frmErrorOptionsForm");
					// The NULL text spans two lines, so the inserted block must carry both.
					frmOptions.Controls.Find("rtbNullPointer", true)[0].Text = "printf(\"NULL\\n\");\nreturn 3;";
					frmOptions.Controls.Find("rtbBufferOverflow", true)[0].Text = "printf(\"OVER\\n\"); return 4;";
					frmOptions.Controls.Find("rtbBufferUnderflow", true)[0].Text = "printf(\"UNDER\\n\"); return 5;";
					frmOptions.Controls.Find("rtbNegativePointerIndex", true)[0].Text = "printf(\"NEG\\n\"); return 6;";
					// The texts are set before the copy, which reads them when its button is
					// pressed.
					objDriver.CopyProject(sOriginal, sModified, "C");
				}
				sRulesProgram = SBuild(sModified);
			}
			return sRulesProgram;
		}
	}
}
