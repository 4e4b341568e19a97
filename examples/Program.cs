// Examples of the libraries, each run as its caller runs it. The first argument names the example:
//   mainboard PROJECTDIR [TYPES] board calls, then the tag picker on PROJECTDIR/TAGS.TXT (TYPES such as AI,AO)
//   print TEXT                  PrintDialog, then prints TEXT to the chosen printer
//   analog PROJECTDIR TAG       the analog-output keypad for TAG, then the value read back
//   holiday PROJECTDIR          loads, prints and saves the holiday list of PROJECTDIR
//   script MODE                 the user script functions, in MODE (RUN or EDIT)
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AutoLib;
using AutoLibLocal;
using CompactScriptLib;
using Galvefen;

namespace Examples
{
	static class Program
	{
		/// <summary>
		/// The Windows Forms dialogs shown below need a single-threaded apartment. Main returns 2
		/// when no example is named or the name is unknown, and 0 when an example returns.
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: Examples.exe mainboard|print|analog|holiday|script ARGS");
				return 2;
			}
			switch (args[0])
			{
				// Without TYPES, all six tag types are offered.
				case "mainboard": MainBoardExample(args[1], args.Length > 2 ? args[2] : "AI,AO,DI,DO,ST,GDO"); return 0;
				// The remaining arguments are joined with spaces: "print hello world" prints
				// "hello world".
				case "print": PrintExample(string.Join(" ", args, 1, args.Length - 1)); return 0;
				case "analog": AnalogExample(args[1], args[2]); return 0;
				case "holiday": HolidayExample(args[1]); return 0;
				case "script": ScriptExample(args[1]); return 0;
			}
			Console.Error.WriteLine("unknown example: " + args[0]);
			return 2;
		}

		static void MainBoardExample(string projectDir, string types)
		{
			MainBoard.PowerReset();
			Console.WriteLine("image version: {0:yyyy-MM-dd}", MainBoard.GetImageVersion());
			MainBoard.DisplayUnderRunRecovery(0);
			MainBoard.LCDPowerOnOff(0);
			// The LCD status is printed after switching off and again after switching on.
			Console.WriteLine("LCD after off: {0}", MainBoard.GetLCDPowerOnOffStatus());
			MainBoard.LCDPowerOnOff(1);
			Console.WriteLine("LCD after on: {0}", MainBoard.GetLCDPowerOnOffStatus());
			// The MAC is read into a 6-byte buffer, overwritten with a fixed address and read back
			// into the same buffer to show the change.
			byte[] mac = new byte[6];
			MainBoard.GetMacAddress(mac);
			Console.WriteLine("MAC: {0}", BitConverter.ToString(mac));
			MainBoard.SetMacAddress(new byte[] { 0x00, 0x0A, 0x1B, 0x2C, 0x3D, 0xFE });
			MainBoard.GetMacAddress(mac);
			Console.WriteLine("MAC after set: {0}", BitConverter.ToString(mac));
			foreach (int level in new int[] { 0, 30, 100, 150 }) MainBoard.SetBacklightBrightness(level);
			MainBoard.SetAutoLcdControl(true, 5);
			bool active;
			int minute;
			// The auto LCD settings just set are read back and printed.
			MainBoard.GetAutoLcdControl(out active, out minute);
			Console.WriteLine("auto LCD off: {0}, {1} min", active, minute);

			// TagLib reads TAGS.TXT from this folder and reloads it whenever the folder changes,
			// so the folder is set before the picker opens.
			TotalConfig.sDirWorkProject = projectDir;
			Galvefen.Scada.FormSelectTag dlg = new Galvefen.Scada.FormSelectTag();
			// Names match exactly: "AI,AO" enables only those two types, and "ai" enables none.
			List<string> allowed = new List<string>(types.Split(','));
			dlg.bUseTagAI = allowed.Contains("AI");
			dlg.bUseTagAO = allowed.Contains("AO");
			dlg.bUseTagDI = allowed.Contains("DI");
			dlg.bUseTagDO = allowed.Contains("DO");
			dlg.bUseTagST = allowed.Contains("ST");
			dlg.bUseTagGDO = allowed.Contains("GDO");
			DialogResult result = dlg.ShowDialog();
			Console.WriteLine("tag picker: {0} {1} \"{2}\" {3}", result, dlg.sTag, dlg.sDes, dlg.tagType);
		}

		static void PrintExample(string text)
		{
			// Draws the text at 100,100 with the Graphics passed in the event arguments.
			DialogClipBoardPrint.PrintPageEventHandler drawText = delegate(object sender, DialogClipBoardPrint.PrintPageEventArgs e)
			{
				using (System.Drawing.Font font = new System.Drawing.Font("Sans", 24))
				{
					e.Graphics.DrawString(text, font, Galvefen.Drawing.Brushes.Black, 100, 100);
				}
			};
			DialogClipBoardPrint.PrintDocument doc = new DialogClipBoardPrint.PrintDocument();
			doc.DefaultPageSettings = new DialogClipBoardPrint.PageSettings();
			doc.PrintPage += drawText;
			DialogClipBoardPrint.PrintDialog dlg = new DialogClipBoardPrint.PrintDialog();
			dlg.Document = doc;
			dlg.PrinterSettings = doc.PrinterSettings;
			// Any result but OK, including closing the dialog, counts as cancelled, and nothing is
			// printed.
			if (dlg.ShowDialog() != DialogResult.OK)
			{
				Console.WriteLine("print cancelled");
				return;
			}
			doc.Print();
			// The printer name, device, DPI and orientation are read from the document after
			// printing.
			Console.WriteLine("printed to {0} at {1}, {2} dpi, landscape {3}", doc.PrinterSettings.PrinterName,
				doc.PrinterSettings.Device, doc.PrinterSettings.Dpi, doc.DefaultPageSettings.Landscape);
		}

		static void AnalogExample(string projectDir, string tag)
		{
			TotalConfig.sDirWorkProject = projectDir;
			new CompactDialogControl.ControlBoxAnalogOutput2(tag).ShowDialog();
			// A null pos lets GetStructAO allocate it. The value printed is the tag's current
			// value held in memory after the keypad closes.
			int[] pos = null;
			Console.WriteLine("{0} = {1}", tag, TagLib.GetStructAO(tag, ref pos).curr);
		}

		static void HolidayExample(string projectDir)
		{
			TotalConfig.sDirWorkProject = projectDir;
			List<DialogHoliday.HOLIDAY_LIST> list = new List<DialogHoliday.HOLIDAY_LIST>();
			// The list is loaded, printed and saved back unchanged.
			DialogHoliday.HolidayFile.LoadHolidayList(list);
			foreach (DialogHoliday.HOLIDAY_LIST h in list)
			{
				Console.WriteLine("{0}: type {1}, {2}-{3:00}-{4:00}, lunar {5}, week {6}, weekday {7}",
					h.title, h.type, h.year, h.month, h.day, h.bSunOrMoon, h.week, h.weekday);
			}
			DialogHoliday.HolidayFile.SaveHolidayList(list);
			// The path is composed here from projectDir; SaveHolidayList does not report it.
			Console.WriteLine("saved {0} holidays to {1}", list.Count, Path.Combine(projectDir, "HOLIDAY", "HOLIDAY.LSTX"));
		}

		static void ScriptExample(string mode)
		{
			// The host's part: the runtime's mode, its logged-in user and a script with variables.
			TotalConfig.defineMode = (EnumDefineMode)Enum.Parse(typeof(EnumDefineMode), mode, true);
			// The user holds right 2 and tag right PUMP.START. nRight and sTag name those same
			// values, while 5 and "PUMP.STOP" name ones the user does not hold.
			SharedData.userInfo.sUsername = "operator1";
			SharedData.userInfo.arrayRights.Add(2);
			SharedData.userInfo.arrayTagRights.Add("PUMP.START");
			ScriptClass script = new ScriptClass();
			script.numberVars["nRight"] = 2;
			script.stringVars["sTag"] = "PUMP.START";
			script.stringVars["sUser"] = "(none)";

			// Each row is a function name and its argument: a variable name, a number, a quoted
			// string, a variable that does not exist, or nothing.
			string[,] calls = { { "GetUserRight", "nRight" }, { "GetUserRight", "5" }, { "GetUserRightControl", "sTag" },
				{ "GetUserRightControl", "\"PUMP.STOP\"" }, { "GetUserName", "sUser" }, { "GetUserRight", "nMissing" }, { "Beep", "" } };
			for (int i = 0; i < calls.GetLength(0); i++)
			{
				object value;
				int ret = GraphicModule.ScriptFunctionProtect.Function_Protect(script, calls[i, 0], calls[i, 1], out value);
				Console.WriteLine("{0}({1}) returns {2}, value {3}", calls[i, 0], calls[i, 1], ret, value);
			}
			// Shows what GetUserName left in the variable; "(none)" means it was not written.
			Console.WriteLine("sUser = \"{0}\"", script.stringVars["sUser"]);
		}
	}
}
