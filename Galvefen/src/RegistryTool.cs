using System;
using Microsoft.Win32;

namespace Galvefen
{
	/// <summary>
	/// Reads and writes one value of the key path\key under a registry root, for example
	/// (LocalMachine, "COMM", "FTPD") for HKLM\COMM\FTPD.
	/// </summary>
	public class RegistryTool
	{
		static object Load(RegistryKey root, string path, string key, string name, object def)
		{
			using (RegistryKey subKey = root.OpenSubKey(path + "\\" + key))
			{
				return subKey == null ? def : subKey.GetValue(name, def);
			}
		}

		public static string LoadConfig(RegistryKey root, string path, string key, string name, string def)
		{
			return Convert.ToString(Load(root, path, key, name, def));
		}

		/// <summary>A value that is not a number reads as def.</summary>
		public static int LoadConfig(RegistryKey root, string path, string key, string name, int def)
		{
			try
			{
				return Convert.ToInt32(Load(root, path, key, name, def));
			}
			catch (FormatException)
			{
				return def;
			}
		}

		public static void SaveConfig(RegistryKey root, string path, string key, string name, string value)
		{
			using (RegistryKey subKey = root.CreateSubKey(path + "\\" + key))
			{
				subKey.SetValue(name, value);
			}
		}

		public static void SaveConfig(RegistryKey root, string path, string key, string name, int value)
		{
			using (RegistryKey subKey = root.CreateSubKey(path + "\\" + key))
			{
				subKey.SetValue(name, value);
			}
		}

		public static void DeleteSubKeyValue(RegistryKey root, string path, string key, string name)
		{
			using (RegistryKey subKey = root.OpenSubKey(path + "\\" + key, true))
			{
				if (subKey != null) subKey.DeleteValue(name, false);
			}
		}
	}

	public class HexBuf
	{
		/// <summary>The two hex characters at pos as one byte: "0A" gives 0x0A.</summary>
		public static byte ToByte(byte[] buf, int pos)
		{
			return Convert.ToByte(((char)buf[pos]).ToString() + (char)buf[pos + 1], 16);
		}
	}

	/// <summary>
	/// Splits a string into blocks at a block code (',' unless set), read one after another.
	/// </summary>
	public class CommaBlockString
	{
		string sText = "";
		int nPos;
		char cBlockCode = ',';

		public void Set(string text)
		{
			sText = text ?? "";
			nPos = 0;
		}

		public void SetBlockCode(char code)
		{
			cBlockCode = code;
		}

		public bool IsEOS()
		{
			return nPos >= sText.Length;
		}

		/// <summary>The next block; "" at the end of the string.</summary>
		public string GetString()
		{
			if (IsEOS()) return "";
			int end = sText.IndexOf(cBlockCode, nPos);
			if (end == -1) end = sText.Length;
			string block = sText.Substring(nPos, end - nPos);
			nPos = end + 1;
			return block;
		}

		public void GetString(ref string value)
		{
			value = GetString();
		}

		/// <summary>The next block as a number; a block that is not one leaves value as it was.</summary>
		public void GetChar(ref sbyte value)
		{
			sbyte number;
			if (sbyte.TryParse(GetString().Trim(), out number)) value = number;
		}

		public void GetInt(ref short value)
		{
			short number;
			if (short.TryParse(GetString().Trim(), out number)) value = number;
		}
	}
}
