// Stand-in for the script engine of the panel runtime: its variables and argument parsing, as far
// as the script functions of this project call them.
using System;
using System.Collections.Generic;

namespace CompactScriptLib
{
	public class ScriptClass
	{
		public Dictionary<string, int> numberVars = new Dictionary<string, int>();
		public Dictionary<string, string> stringVars = new Dictionary<string, string>();

		/// <summary>A whole number, or the value of a number variable.</summary>
		public bool GetValueRecurse(string name, out int value)
		{
			name = name.Trim();
			if (int.TryParse(name, out value)) return true;
			return numberVars.TryGetValue(name, out value);
		}

		/// <summary>A quoted string, or the value of a string variable.</summary>
		public bool GetArgumentString(string argument, out string value)
		{
			argument = argument.Trim();
			if (argument.Length >= 2 && argument[0] == '"' && argument[argument.Length - 1] == '"')
			{
				value = argument.Substring(1, argument.Length - 2);
				return true;
			}
			return stringVars.TryGetValue(argument, out value);
		}

		public bool IsStringVar(string name, string context)
		{
			if (stringVars.ContainsKey(name.Trim())) return true;
			Console.Error.WriteLine("{0}: {1} is not a string variable", context, name);
			return false;
		}

		public bool ChangeStringVar(string name, string value)
		{
			if (!stringVars.ContainsKey(name.Trim())) return false;
			stringVars[name.Trim()] = value;
			return true;
		}
	}

	/// <summary>The arguments of one script call, taken one by one.</summary>
	public class ScriptArgumentString
	{
		string sText = "";
		int nPos;

		public void Set(string text)
		{
			sText = text ?? "";
			nPos = 0;
		}

		/// <summary>The next comma-separated argument, trimmed; false when there is none.</summary>
		public bool GetArgument(out string argument)
		{
			if (nPos > sText.Length)
			{
				argument = "";
				return false;
			}
			int end = sText.IndexOf(',', nPos);
			if (end == -1) end = sText.Length;
			argument = sText.Substring(nPos, end - nPos).Trim();
			nPos = end + 1;
			return true;
		}
	}
}
