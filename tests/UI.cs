using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Drives forms as a user would: finds controls by name, and answers modal dialogs and message
	/// boxes from a Windows Forms timer while they are open.
	/// </summary>
	static class UI
	{
		public static T Find<T>(Control form, string name) where T : Control
		{
			Control[] found = form.Controls.Find(name, true);
			Assert.True(found.Length == 1, "no control " + name);
			return (T)found[0];
		}

		/// <summary>Brings the button's tab page to the front, as a user must, and clicks it.</summary>
		public static void Click(Control form, string name)
		{
			Button button = Find<Button>(form, name);
			for (Control c = button; c != null; c = c.Parent)
			{
				TabPage page = c as TabPage;
				if (page != null) ((TabControl)page.Parent).SelectedTab = page;
			}
			button.PerformClick();
		}

		/// <summary>The texts of the message boxes shown while act ran; each is closed at once.</summary>
		public static List<string> Messages(Action act)
		{
			List<string> texts = new List<string>();
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in new List<Form>(OpenForms()))
				{
					if (!f.GetType().Name.Contains("MessageBox")) continue;
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					texts.Add(text == null ? f.Text : (string)text.GetValue(f));
					f.Close();
				}
			};
			timer.Start();
			try { act(); }
			finally { timer.Stop(); timer.Dispose(); }
			return texts;
		}

		static IEnumerable<Form> OpenForms()
		{
			foreach (Form f in Application.OpenForms) yield return f;
		}

		/// <summary>
		/// Runs show (which opens a modal dialog of type T) and, once the dialog is open, act on it.
		/// The dialog is closed after act if act left it open; it fails when no visible T was seen.
		/// </summary>
		public static void Modal<T>(Action show, Action<T> act) where T : Form
		{
			Exception failure = null;
			bool seen = false;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in new List<Form>(OpenForms()))
				{
					T dialog = f as T;
					if (dialog == null || !dialog.Visible) continue;
					timer.Stop();
					seen = true;
					try { act(dialog); }
					catch (Exception e) { failure = e; }
					finally { if (dialog.Visible) dialog.Close(); }
					return;
				}
			};
			timer.Start();
			try { show(); }
			finally { timer.Stop(); timer.Dispose(); }
			if (failure != null) throw new Exception("in the dialog: " + failure.Message, failure);
			Assert.True(seen, "no " + typeof(T).Name + " was shown");
		}

		/// <summary>What act wrote to standard error (the stand-ins log there).</summary>
		public static string Stderr(Action act)
		{
			System.IO.TextWriter old = Console.Error;
			System.IO.StringWriter log = new System.IO.StringWriter();
			Console.SetError(log);
			try { act(); }
			finally { Console.SetError(old); }
			return log.ToString();
		}

		/// <summary>
		/// Installs \Tools\name (or another panel path) as a small program that logs its name and
		/// arguments to ToolLog.
		/// </summary>
		public static void InstallTool(string path)
		{
			string file = path.Replace('\\', '/');
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
			System.IO.File.WriteAllText(file, "#!/bin/sh\nprintf '%s\\n' \"$(basename \"$0\") $*\" >> " + ToolLog + "\n");
			System.Diagnostics.Process.Start("chmod", "+x " + file).WaitForExit();
		}

		public const string ToolLog = "/tmp/panel-tools.log";

		/// <summary>The tool lines logged while act ran, once the tools had time to start.</summary>
		public static string ToolsRun(Action act)
		{
			System.IO.File.Delete(ToolLog);
			act();
			for (int i = 0; i < 20 && !System.IO.File.Exists(ToolLog); i++) System.Threading.Thread.Sleep(100);
			System.Threading.Thread.Sleep(200);
			return System.IO.File.Exists(ToolLog) ? System.IO.File.ReadAllText(ToolLog) : "";
		}
	}
}
