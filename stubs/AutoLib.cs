// Stand-in for the tag database of the panel runtime. Tags come from a plain text file in the
// project folder (TotalConfig.sDirWorkProject), one tag a line; the README gives its columns.
// Written values are kept in memory for the life of the process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AutoLibLocal;

namespace AutoLib
{
	public enum EnumTagType { none, AI, AO, DI, DO, ST, GR, GDO }

	public class TagPublicClass
	{
		/// <summary>Full name with its groups, such as "G1.G2.NAME".</summary>
		public string tag = "";
		/// <summary>Name without the groups.</summary>
		public string name = "";
		public string description = "";
		public EnumTagType enumTagType = EnumTagType.none;
		public int act = 1;
	}

	public class TagAoClass : TagPublicClass
	{
		public double curr;
		public float fBase;
		public float fFull;
		public int bCutOverValue;
	}

	public class TagGrClass
	{
		public ArrayList arrayTag = new ArrayList();
	}

	public class TagLib
	{
		public const int TAG_NOT_FOUND = -1;

		static List<TagAoClass> tags = new List<TagAoClass>();
		static string sLoadedPath;

		static List<TagAoClass> Tags
		{
			get
			{
				string path = Path.Combine(TotalConfig.sDirWorkProject, "TAGS.TXT");
				if (path != sLoadedPath)
				{
					tags = new List<TagAoClass>();
					sLoadedPath = path;
					if (File.Exists(path))
					{
						foreach (string line in File.ReadAllLines(path)) AddLine(line);
					}
				}
				return tags;
			}
		}

		// Columns: full name, type, description, act, then for AO tags: current value, Base, Full,
		// cut-over mode.
		static void AddLine(string line)
		{
			string[] col = line.Split(',');
			if (col.Length < 2 || col[0].Trim().Length == 0) return;
			TagAoClass tag = new TagAoClass();
			tag.tag = col[0].Trim();
			tag.name = tag.tag.Substring(tag.tag.LastIndexOf('.') + 1);
			tag.enumTagType = (EnumTagType)Enum.Parse(typeof(EnumTagType), col[1].Trim(), true);
			if (col.Length > 2) tag.description = col[2].Trim();
			if (col.Length > 3) tag.act = int.Parse(col[3], CultureInfo.InvariantCulture);
			if (col.Length > 4) tag.curr = double.Parse(col[4], CultureInfo.InvariantCulture);
			if (col.Length > 5) tag.fBase = float.Parse(col[5], CultureInfo.InvariantCulture);
			if (col.Length > 6) tag.fFull = float.Parse(col[6], CultureInfo.InvariantCulture);
			if (col.Length > 7) tag.bCutOverValue = int.Parse(col[7], CultureInfo.InvariantCulture);
			tags.Add(tag);
		}

		static string GroupOf(TagPublicClass tag)
		{
			int inx = tag.tag.LastIndexOf('.');
			return inx == -1 ? "" : tag.tag.Substring(0, inx);
		}

		static int Find(string name)
		{
			return Tags.FindIndex(t => string.Compare(t.tag, name, true) == 0);
		}

		public static TagPublicClass GetStructPublic(string name, ref int[] vect)
		{
			vect[0] = Find(name);
			return vect[0] == TAG_NOT_FOUND ? null : Tags[vect[0]];
		}

		/// <summary>The tag of an AO lookup; pos[0] keeps its place in the database.</summary>
		public static TagAoClass GetStructAO(string tag, ref int[] pos)
		{
			if (pos == null) pos = new int[1];
			pos[0] = Find(tag);
			return pos[0] == TAG_NOT_FOUND ? null : Tags[pos[0]];
		}

		/// <summary>Tags of this database are all direct, so the tag itself is returned.</summary>
		public static TagAoClass GetDirectTag(TagAoClass ao)
		{
			return ao;
		}

		/// <summary>One root node, and under it a node for every group path of the tags.</summary>
		public static void FillGroupTree(TreeView tree)
		{
			tree.Nodes.Clear();
			TreeNode root = tree.Nodes.Add("Root");
			foreach (TagAoClass tag in Tags)
			{
				TreeNodeCollection nodes = root.Nodes;
				string group = GroupOf(tag);
				if (group.Length == 0) continue;
				foreach (string part in group.Split('.'))
				{
					TreeNode node = null;
					foreach (TreeNode n in nodes) if (n.Text == part) node = n;
					if (node == null) node = nodes.Add(part);
					nodes = node.Nodes;
				}
			}
		}

		/// <summary>The tags directly in a group; "" is the root.</summary>
		public static TagGrClass GetGroupArray(string group)
		{
			TagGrClass gr = new TagGrClass();
			foreach (TagAoClass tag in Tags)
			{
				if (string.Compare(GroupOf(tag), group, true) == 0) gr.arrayTag.Add(tag);
			}
			return gr;
		}
	}

	public class TagWrite
	{
		/// <summary>Stores the value in the tag, so that the next read sees it.</summary>
		public static void WriteCurrAO(string tag, TagAoClass ao, double value, bool bLog)
		{
			int[] pos = null;
			TagAoClass stored = TagLib.GetStructAO(tag, ref pos);
			if (stored == null) return;
			stored.curr = value;
			if (bLog) Console.Error.WriteLine("tag {0} = {1}", tag, value);
		}
	}
}
