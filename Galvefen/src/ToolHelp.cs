using System;

namespace Galvefen.ToolHelp
{
	/// <summary>
	/// A running process, named by its file name with ".exe" as on the panel.
	/// </summary>
	public class Process
	{
		System.Diagnostics.Process process;

		Process(System.Diagnostics.Process process)
		{
			this.process = process;
		}

		public static Process[] GetProcesses()
		{
			return Array.ConvertAll(System.Diagnostics.Process.GetProcesses(), p => new Process(p));
		}

		public string ProcessName
		{
			get
			{
				string name;
				try
				{
					name = process.ProcessName;
				}
				catch (InvalidOperationException)
				{
					return "";	// it has ended since the list was taken
				}
				return name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? name : name + ".exe";
			}
		}

		public void Kill()
		{
			process.Kill();
		}
	}
}
