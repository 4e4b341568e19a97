// Stand-in for the panel runtime's settings and its logged-in user. The host program (the
// runtime, or an example playing its part) fills these in.
using System;
using System.Collections.Generic;
using System.IO;

namespace AutoLibLocal
{
	public enum EnumDefineMode { EDIT, RUN }

	/// <summary>Rights are numbered by the runtime; the numbers come from the script.</summary>
	public enum EnumUserRights { }

	public class TotalConfig
	{
		/// <summary>The project folder.</summary>
		public static string sDirWorkProject = Environment.CurrentDirectory;
		public static EnumDefineMode defineMode = EnumDefineMode.EDIT;

		/// <summary>A reader on sDirWorkProject\folder\newName when it exists, else on oldName, else null.</summary>
		public static TextReader OpenOldNew(string folder, string oldName, string newName)
		{
			string dir = Path.Combine(sDirWorkProject, folder);
			if (File.Exists(Path.Combine(dir, newName))) return new StreamReader(Path.Combine(dir, newName));
			if (File.Exists(Path.Combine(dir, oldName))) return new StreamReader(Path.Combine(dir, oldName));
			return null;
		}
	}

	public class UserInfo
	{
		public string sUsername = "";
		/// <summary>The numbers of the rights this user has.</summary>
		public List<int> arrayRights = new List<int>();
		/// <summary>The tags this user may operate.</summary>
		public List<string> arrayTagRights = new List<string>();

		public bool HaveRights(EnumUserRights right)
		{
			return arrayRights.Contains((int)right);
		}

		public bool IsHaveTagRight(string tag)
		{
			return arrayTagRights.Exists(t => string.Compare(t, tag, true) == 0);
		}
	}

	public class SharedData
	{
		public static UserInfo userInfo = new UserInfo();
	}
}
