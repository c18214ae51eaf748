namespace sdt_interface
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;

	/// <summary>
	/// Finds, in the text of one C/C++ file, each statement of a function that indexes an array
	/// declared with a size or dereferences a declared pointer, and makes the tests that go right
	/// before it: each runs one of the user's error operations when its error would happen.
	/// </summary>
	public class CAccessChecks
	{
		// Comments, string and character literals and preprocessor lines, blanked so that braces,
		// semicolons and names inside them are not read as code.
		private static readonly Regex rgxNoCode = new Regex(@"//[^\n]*|/\*.*?\*/|""(\\.|[^""\\\n])*""|'(\\.|[^'\\\n])*'|^[ \t]*#(\\\r?\n|[^\n])*",
			RegexOptions.Singleline | RegexOptions.Multiline);
		private static readonly Regex rgxWord = new Regex(@"\G\w*");
		private static readonly Regex rgxDeclaration = new Regex(@"^(static|extern|const|volatile|register|auto|signed|unsigned|struct|union|enum|char|short|int|long|float|double|void|bool|_Bool)\b|" +
			@"^(?!(return|goto|delete|throw|sizeof|case|else|do)\b)[A-Za-z_]\w*[\s*]+[A-Za-z_]\w*\s*([\[=,]|$)");
		// What stands before the name, the name, and the size in its first brackets.
		private static readonly Regex rgxDeclarator = new Regex(@"^\s*([^()]*?)\b([A-Za-z_]\w*)\s*(?:\[([^\]]*)\]\s*)?(\[[^\]]*\]\s*)*$");
		// A name followed by [ or -> that is not a member, or a * in front of a name.
		private static readonly Regex rgxAccess = new Regex(@"(?<!(\.|->|::)\s*)\b(?<name>[A-Za-z_]\w*)\s*(?<op>\[|->)|\*(?=\s*(?<name>[A-Za-z_]\w*))");
		// An index that changes something would run twice once a test reads it.
		private static readonly Regex rgxSideEffect = new Regex(@"\+\+|--|[^=!<>]=(?!=)|\w\s*\(");

		public string sNewLine;
		private string sCode;
		private string sMask;
		private string[] aErrorOpt;
		// A declared name gives its size for an array, "*" for a pointer and "" for anything else,
		// which hides a file level name of the same spelling.
		private Dictionary<string, string> dictGlobalNames = new Dictionary<string, string>();
		private Dictionary<string, string> dictLocalNames = null;
		private List<KeyValuePair<int, string>> lstTests = new List<KeyValuePair<int, string>>();

		/// <summary>
		/// aErrorOptions holds the NULL pointer, buffer overflow, buffer underflow and negative
		/// pointer index operations, in this order.
		/// </summary>
		public CAccessChecks(string sSourceCode, string[] aErrorOptions)
		{
			sCode = sSourceCode;
			aErrorOpt = aErrorOptions;
			sNewLine = sCode.Contains("\r\n") ? "\r\n" : "\n";
			sMask = rgxNoCode.Replace(sCode, mtNoCode => Regex.Replace(mtNoCode.Value, @"[^\n]", " "));
		}

		/// <summary>
		/// Returns each piece of text to insert with the index of the source text where it goes,
		/// in the order of the text; pieces for the same index go in the order given.
		/// </summary>
		public List<KeyValuePair<int, string>> FindTests()
		{
			int i = ISkipSpace(0);
			while (i < sMask.Length)
			{
				int iEnd = IScanStatement(i);
				if (iEnd < sMask.Length && sMask[iEnd] == '{')
				{
					string sHead = sMask.Substring(i, iEnd - i).Trim();
					if (sHead.EndsWith(")"))
					{
						// A function: its parameters and locals last until its body ends.
						dictLocalNames = new Dictionary<string, string>();
						int iParamEnd = sMask.LastIndexOf(')', iEnd);
						int iParamStart = IMatchBack(iParamEnd);
						RecordDeclarators(iParamStart + 1, iParamEnd, dictLocalNames);
						iEnd = IParseBlock(iEnd);
						dictLocalNames = null;
					}
					else if (Regex.IsMatch(sHead, @"^(extern|namespace)\b"))
					{
						// These braces only group what is inside; it is read as if they were not there.
						iEnd = iEnd + 1;
					}
					else
					{
						iEnd = IScanStatement(IMatch(iEnd));
						RecordDeclarators(i, iEnd, dictGlobalNames);
						iEnd = iEnd + 1;
					}
				}
				else
				{
					RecordDeclarators(i, iEnd, dictGlobalNames);
					iEnd = iEnd + 1;
				}
				i = ISkipSpace(iEnd);
			}
			return lstTests.OrderBy(kvTest => kvTest.Key).ToList();
		}

		/// <summary>
		/// i is at a '{'; returns the index after its '}'.
		/// </summary>
		private int IParseBlock(int i)
		{
			i = ISkipSpace(i + 1);
			while (i < sMask.Length && sMask[i] != '}')
			{
				i = ISkipSpace(IParseStatement(i));
			}
			return Math.Min(i + 1, sMask.Length);
		}

		/// <summary>
		/// i is at the start of a statement; returns the index after it.
		/// </summary>
		private int IParseStatement(int i)
		{
			if (i >= sMask.Length)
			{
				return i;
			}
			string sWord = rgxWord.Match(sMask, i).Value;
			int iAfter = ISkipSpace(i + sWord.Length);
			int iEnd;

			if (sMask[i] == '{')
			{
				return IParseBlock(i);
			}
			if ((sWord == "if" || sWord == "while" || sWord == "switch" || sWord == "for") && iAfter < sMask.Length && sMask[iAfter] == '(')
			{
				// The head of a for runs again on each turn, with the values the loop gives, so a
				// test before the loop would read the wrong ones.
				if (sWord != "for")
				{
					AddTests(i, iAfter, IMatch(iAfter), null);
				}
				iEnd = IParseBody(IMatch(iAfter));
				int iElse = ISkipSpace(iEnd);
				if (sWord == "if" && rgxWord.Match(sMask, iElse).Value == "else")
				{
					iEnd = IParseBody(iElse + 4);
				}
				return iEnd;
			}
			if (sWord == "do" || sWord == "else")
			{
				iEnd = IParseBody(i + sWord.Length);
				// The condition of a do runs after its body, which holds the tests.
				return (sWord == "do") ? Math.Min(IScanStatement(ISkipSpace(iEnd)) + 1, sMask.Length) : iEnd;
			}
			if (sWord == "case" || sWord == "default" || (sWord != "" && iAfter + 1 < sMask.Length && sMask[iAfter] == ':' && sMask[iAfter + 1] != ':'))
			{
				// A label: the statement after it is read on its own.
				int iColon = sMask.IndexOf(':', i);
				while (iColon >= 0 && iColon + 1 < sMask.Length && sMask[iColon + 1] == ':')
				{
					iColon = sMask.IndexOf(':', iColon + 2);
				}
				return (iColon < 0) ? sMask.Length : iColon + 1;
			}

			iEnd = IScanStatement(i);
			if (rgxDeclaration.IsMatch(sMask.Substring(i, iEnd - i)))
			{
				// Only the initializers run. A name declared here is not known before the
				// statement, so no test may read it.
				HashSet<string> hsDeclared = new HashSet<string>();
				foreach (int[] aPart in LSplitTopLevel(i, iEnd, ','))
				{
					List<int[]> lstSides = LSplitTopLevel(aPart[0], aPart[1], '=');
					Match mtDeclarator = rgxDeclarator.Match(sMask.Substring(aPart[0], lstSides[0][1] - aPart[0]));
					hsDeclared.Add(mtDeclarator.Groups[2].Value);
					if (lstSides.Count > 1)
					{
						AddTests(i, lstSides[1][0], aPart[1], hsDeclared);
					}
				}
				RecordDeclarators(i, iEnd, dictLocalNames);
			}
			else
			{
				AddTests(i, i, iEnd, null);
			}
			return (iEnd < sMask.Length && sMask[iEnd] == ';') ? iEnd + 1 : iEnd;
		}

		/// <summary>
		/// The statement that an if, else, while, for or do runs. One without braces gets them
		/// when it needs tests, so that the tests run only when it does.
		/// </summary>
		private int IParseBody(int i)
		{
			i = ISkipSpace(i);
			int iTestsBefore = lstTests.Count;
			int iEnd = IParseStatement(i);
			if (i < sMask.Length && sMask[i] != '{' && lstTests.Count > iTestsBefore)
			{
				string sIndent = SIndentAt(i);
				lstTests.Insert(iTestsBefore, new KeyValuePair<int, string>(i, "{" + sNewLine + sIndent));
				lstTests.Add(new KeyValuePair<int, string>(iEnd, sNewLine + sIndent + "}"));
			}
			return iEnd;
		}

		/// <summary>
		/// Adds, before the statement at iStatement, the tests for the accesses between iFrom and
		/// iTo, each test once; accesses through the names in hsSkip get none.
		/// </summary>
		private void AddTests(int iStatement, int iFrom, int iTo, HashSet<string> hsSkip)
		{
			char[] aRegion = sMask.Substring(iFrom, iTo - iFrom).ToCharArray();
			// What sizeof is given is never evaluated, so it is no access.
			foreach (Match mtSizeof in Regex.Matches(new string(aRegion), @"\bsizeof\b\s*"))
			{
				int iOperand = mtSizeof.Index + mtSizeof.Length;
				int iOperandEnd = (iOperand < aRegion.Length && aRegion[iOperand] == '(') ? IMatch(iFrom + iOperand) - iFrom
					: iOperand + Regex.Match(new string(aRegion, iOperand, aRegion.Length - iOperand), @"^[*\s]*\w*").Length;
				for (int iBlank = iOperand; iBlank < iOperandEnd && iBlank < aRegion.Length; iBlank++)
				{
					aRegion[iBlank] = ' ';
				}
			}
			string sRegion = new string(aRegion);

			List<string> lstConditions = new List<string>();
			List<string> lstOptions = new List<string>();
			foreach (Match mtAccess in rgxAccess.Matches(sRegion))
			{
				string sName = mtAccess.Groups["name"].Value;
				string sKind = SKindOf(sName);
				if (sKind == "" || (hsSkip != null && hsSkip.Contains(sName)))
				{
					continue;
				}
				if (sRegion[mtAccess.Index] == '*')
				{
					// After a value a '*' multiplies.
					string sBefore = sRegion.Substring(0, mtAccess.Index).TrimEnd();
					string sWordBefore = Regex.Match(sBefore, @"\w*$").Value;
					if (sBefore.EndsWith(")") || sBefore.EndsWith("]") || (sWordBefore != "" && !Regex.IsMatch(sWordBefore, "^(return|case|else|do)$")))
					{
						continue;
					}
				}
				if (sKind == "*")
				{
					AddTest(lstConditions, lstOptions, "(" + sName + ") == NULL", aErrorOpt[0]);
				}
				if (mtAccess.Groups["op"].Value == "[")
				{
					int iOpen = iFrom + mtAccess.Index + mtAccess.Length - 1;
					int iClose = IMatch(iOpen) - 1;
					string sIndex = sCode.Substring(iOpen + 1, iClose - iOpen - 1).Trim();
					if (rgxSideEffect.IsMatch(sMask.Substring(iOpen + 1, iClose - iOpen - 1)))
					{
						continue;
					}
					if (sKind == "*")
					{
						AddTest(lstConditions, lstOptions, "(" + sIndex + ") < 0", aErrorOpt[3]);
					}
					else
					{
						AddTest(lstConditions, lstOptions, "(" + sIndex + ") >= (" + sKind + ")", aErrorOpt[1]);
						AddTest(lstConditions, lstOptions, "(" + sIndex + ") < 0", aErrorOpt[2]);
					}
				}
			}

			string sIndent = SIndentAt(iStatement);
			for (int iTest = 0; iTest < lstConditions.Count; iTest++)
			{
				string sInner = sNewLine + sIndent + "\t";
				lstTests.Add(new KeyValuePair<int, string>(iStatement, "if (" + lstConditions[iTest] + ")" + sNewLine + sIndent + "{" + sInner +
					lstOptions[iTest].Trim().Replace("\r\n", "\n").Replace("\n", sInner) + sNewLine + sIndent + "}" + sNewLine + sIndent));
			}
		}

		private void AddTest(List<string> lstConditions, List<string> lstOptions, string sCondition, string sErrorOpt)
		{
			if (!lstConditions.Contains(sCondition))
			{
				lstConditions.Add(sCondition);
				lstOptions.Add(sErrorOpt);
			}
		}

		/// <summary>
		/// Records each name that the declarations between iStart and iEnd declare, a statement
		/// or a parameter list.
		/// </summary>
		private void RecordDeclarators(int iStart, int iEnd, Dictionary<string, string> dictNames)
		{
			if (rgxWord.Match(sMask, ISkipSpace(iStart)).Value == "typedef")
			{
				return;
			}
			foreach (int[] aPart in LSplitTopLevel(iStart, iEnd, ','))
			{
				int iDeclaratorEnd = LSplitTopLevel(aPart[0], aPart[1], '=')[0][1];
				Match mtDeclarator = rgxDeclarator.Match(sMask.Substring(aPart[0], iDeclaratorEnd - aPart[0]));
				if (mtDeclarator.Success)
				{
					// The size comes from the source, where a literal in it is still whole.
					string sSize = sCode.Substring(aPart[0] + mtDeclarator.Groups[3].Index, mtDeclarator.Groups[3].Length).Trim();
					dictNames[mtDeclarator.Groups[2].Value] = (sSize != "") ? sSize : (mtDeclarator.Groups[1].Value.Contains("*") ? "*" : "");
				}
			}
		}

		/// <summary>
		/// What a name stands for where it is read: the function's own names first, then the
		/// file's; "" for a name that is neither.
		/// </summary>
		private string SKindOf(string sName)
		{
			string sKind;
			if ((dictLocalNames != null && dictLocalNames.TryGetValue(sName, out sKind)) || dictGlobalNames.TryGetValue(sName, out sKind))
			{
				return sKind;
			}
			return "";
		}

		/// <summary>
		/// Splits iStart..iEnd at each cSep outside brackets; each part is {start, end}.
		/// </summary>
		private List<int[]> LSplitTopLevel(int iStart, int iEnd, char cSep)
		{
			List<int[]> lstParts = new List<int[]>();
			int iDepth = 0;
			int iPartStart = iStart;
			for (int i = iStart; i < iEnd; i++)
			{
				if ("([{".IndexOf(sMask[i]) >= 0)
				{
					iDepth++;
				}
				else if (")]}".IndexOf(sMask[i]) >= 0)
				{
					iDepth--;
				}
				else if (sMask[i] == cSep && iDepth == 0 && (cSep != '=' || ("=!<>+-*/%&|^".IndexOf(sMask[i - 1]) < 0 && i + 1 < sMask.Length && sMask[i + 1] != '=')))
				{
					lstParts.Add(new int[] {iPartStart, i});
					iPartStart = i + 1;
				}
			}
			lstParts.Add(new int[] {iPartStart, iEnd});
			return lstParts;
		}

		/// <summary>
		/// The index of the ';' that ends the statement at i, of a '{' that opens a block after
		/// it, or of the '}' that closes the enclosing block; brackets and the braces of an
		/// initializer are passed over.
		/// </summary>
		private int IScanStatement(int i)
		{
			int iDepth = 0;
			for (; i < sMask.Length; i++)
			{
				char c = sMask[i];
				if (iDepth == 0 && (c == ';' || c == '}'))
				{
					return i;
				}
				if (iDepth == 0 && c == '{' && "=,".IndexOf(sMask[ISkipSpaceBack(i - 1)]) < 0)
				{
					return i;
				}
				if ("([{".IndexOf(c) >= 0)
				{
					iDepth++;
				}
				else if (")]}".IndexOf(c) >= 0)
				{
					iDepth = Math.Max(0, iDepth - 1);
				}
			}
			return i;
		}

		/// <summary>
		/// i is at an opening bracket; returns the index after the one that closes it.
		/// </summary>
		private int IMatch(int i)
		{
			int iDepth = 0;
			for (; i < sMask.Length; i++)
			{
				if ("([{".IndexOf(sMask[i]) >= 0)
				{
					iDepth++;
				}
				else if (")]}".IndexOf(sMask[i]) >= 0 && --iDepth == 0)
				{
					return i + 1;
				}
			}
			return i;
		}

		/// <summary>
		/// i is at a ')'; returns the index of the '(' that opens it.
		/// </summary>
		private int IMatchBack(int i)
		{
			int iDepth = 0;
			for (; i > 0; i--)
			{
				if (sMask[i] == ')')
				{
					iDepth++;
				}
				else if (sMask[i] == '(' && --iDepth == 0)
				{
					return i;
				}
			}
			return i;
		}

		private int ISkipSpaceBack(int i)
		{
			while (i > 0 && char.IsWhiteSpace(sMask[i]))
			{
				i--;
			}
			return Math.Max(i, 0);
		}

		private int ISkipSpace(int i)
		{
			while (i < sMask.Length && char.IsWhiteSpace(sMask[i]))
			{
				i++;
			}
			return i;
		}

		/// <summary>
		/// The white space that starts the line of i, so that inserted lines line up with it;
		/// empty when code stands before i on its line.
		/// </summary>
		private string SIndentAt(int i)
		{
			int iLineStart = (i == 0) ? 0 : sCode.LastIndexOf('\n', i - 1) + 1;
			string sIndent = sCode.Substring(iLineStart, i - iLineStart);
			return (sIndent.Trim() == "") ? sIndent : "";
		}
	}
}
