/*
 * Drives three parts of the panel software through xUnit: the analog-output keypad dialog, the
 * holiday and special-day files, and the script functions that report the logged-in user's rights.
 * The analog-output and holiday tests point the static TotalConfig.sDirWorkProject at a fresh
 * temporary folder in their constructors, because the code under test reads its files from there.
 * The script tests instead replace SharedData.userInfo and switch the static define mode, which
 * their Dispose sets back. Dialogs are run through UI.Modal, whose callback receives the open form
 * and presses its buttons.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AutoLib;
using AutoLibLocal;
using CompactDialogControl;
using CompactScriptLib;
using DialogHoliday;
using GraphicModule;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test gets a new project whose TAGS.TXT holds three AO tags. The assertions show that
	/// the dialog reads the fields after the description as current value, Base, Full and cut-over
	/// mode: LINE.SPEED shows value 10, min 0 and max 100, and uses mode 2.
	/// </summary>
	public class AnalogOutputTests
	{
		public AnalogOutputTests()
		{
			// The Guid in the folder name keeps tests from sharing one TAGS.TXT, since xUnit
			// builds a new instance, and so a new folder, for each test.
			string dir = Path.Combine(Path.GetTempPath(), "aoproject" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.WriteAllLines(Path.Combine(dir, "TAGS.TXT"), new[] {
				"LINE.SPEED,AO,Line speed,1,10,0,100,2",
				"LINE.VALVE,AO,Valve,1,5,80,20,0",
				"LINE.DAMPER,AO,Damper,1,50,80,20,2" });
			// Set once the file exists, because the dialog and TagLib read TAGS.TXT from this
			// shared static folder.
			TotalConfig.sDirWorkProject = dir;
		}

		/// <summary>
		/// Reads the tag's stored current value back from TagLib, so a test can see whether OK
		/// wrote to the tag; only curr of the returned structure is used.
		/// </summary>
		static double Read(string tag)
		{
			int[] pos = null;
			return TagLib.GetStructAO(tag, ref pos).curr;
		}

		/// <summary>
		/// Presses keypad buttons by suffix, in order: "4" clicks buttonNumber4 and "Point" clicks
		/// buttonNumberPoint.
		/// </summary>
		static void Keys(Form d, params string[] buttons)
		{
			foreach (string b in buttons) UI.Click(d, "buttonNumber" + b);
		}

		[Fact]
		public void ShowsTheTagAndWritesTheTypedValueOnOk()
		{
			// On opening, the dialog shows the tag, its description, its value, and its Base and
			// Full as min and max, centred on the primary screen. Delete, 4, 2, Point, 5 types
			// 42.5, and OK hides the dialog and writes the value, which is read back after the
			// modal call returns.
			UI.Modal<ControlBoxAnalogOutput2>(() => new ControlBoxAnalogOutput2("LINE.SPEED").ShowDialog(), d =>
			{
				Assert.Equal("LINE.SPEED", UI.Find<Label>(d, "labelInputTag").Text);
				Assert.Equal("Line speed", UI.Find<Label>(d, "labelInputDes").Text);
				Assert.Equal("10", UI.Find<TextBox>(d, "textBoxValue").Text);
				Assert.Equal("0", UI.Find<TextBox>(d, "textBoxMin").Text);
				Assert.Equal("100", UI.Find<TextBox>(d, "textBoxMax").Text);
				System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
				Assert.Equal(new System.Drawing.Point((screen.Width - d.Width) / 2, (screen.Height - d.Height) / 2), d.Location);
				Keys(d, "Delete", "4", "2", "Point", "5");
				UI.Click(d, "buttonOK");
				Assert.False(d.Visible);
			});
			Assert.Equal(42.5, Read("LINE.SPEED"));
		}

		[Fact]
		public void KeypadAllowsOnePointAndALeadingMinus()
		{
			UI.Modal<ControlBoxAnalogOutput2>(() => new ControlBoxAnalogOutput2("LINE.VALVE").ShowDialog(), d =>
			{
				TextBox value = UI.Find<TextBox>(d, "textBoxValue");
				// LINE.VALVE has Base 80 and Full 20, so the min box shows the lower of the two
				// and the max box the higher.
				Assert.Equal("20", UI.Find<TextBox>(d, "textBoxMin").Text);	// Full below Base shows swapped
				Assert.Equal("80", UI.Find<TextBox>(d, "textBoxMax").Text);
				// Minus on a value that is not empty is ignored, so the current 5 stays.
				Keys(d, "Minus");
				Assert.Equal("5", value.Text);
				// Traced: Delete clears, BackSpace on empty does nothing, Minus then 1 gives -1,
				// and Point gives -1. Then 00 appends two zeros, while the second Point and the
				// Minus that is not leading are ignored. 789 gives -1.00789, and BackSpace drops
				// the 9.
				Keys(d, "Delete", "BackSpace", "Minus", "1", "Point", "00", "Point", "Minus", "7", "8", "9", "BackSpace");
				Assert.Equal("-1.0078", value.Text);
				// Digits keep appending; no length limit is reached at thirteen characters.
				Keys(d, "0", "2", "3", "4", "5", "6");
				Assert.Equal("-1.0078023456", value.Text);
			});
		}

		[Fact]
		public void CutOverMode2RejectsValuesOutsideBaseAndFull()
		{
			UI.Modal<ControlBoxAnalogOutput2>(() => new ControlBoxAnalogOutput2("LINE.SPEED").ShowDialog(), d =>
			{
				// Each case lists its keys, then the expected message: -1 is below Base 0 and 101
				// is above Full 100. A refused OK shows exactly one message and leaves the dialog
				// open.
				foreach (string[] c in new[] { new[] { "Minus", "1", "Output value is less than Base" }, new[] { "1", "0", "1", "Output value is higher than Full" } })
				{
					Keys(d, "Delete");
					for (int i = 0; i < c.Length - 1; i++) Keys(d, c[i]);
					Assert.Equal(new[] { c[c.Length - 1] }, UI.Messages(() => UI.Click(d, "buttonOK")));
					Assert.True(d.Visible);
				}
				// The message follows the UI culture at the moment OK is pressed. The previous
				// culture is restored in finally so that a failed assertion cannot leave later
				// tests in Korean.
				CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("ko-KR");
				try { Assert.Equal(new[] { "출력 값이 Full보다 큽니다." }, UI.Messages(() => UI.Click(d, "buttonOK"))); }
				finally { Thread.CurrentThread.CurrentUICulture = ui; }
			});
			// No refused OK wrote anything, so the value from TAGS.TXT remains.
			Assert.Equal(10, Read("LINE.SPEED"));
			// Full below Base checks against the range between them.
			UI.Modal<ControlBoxAnalogOutput2>(() => new ControlBoxAnalogOutput2("LINE.DAMPER").ShowDialog(), d =>
			{
				// LINE.DAMPER has Base 80 and Full 20, so 90 lies outside the 20 to 80 range and
				// is reported as higher than Full.
				Keys(d, "Delete", "9", "0");
				Assert.Equal(new[] { "Output value is higher than Full" }, UI.Messages(() => UI.Click(d, "buttonOK")));
				Keys(d, "Delete", "4", "0");
				// 40 lies inside the range, so OK shows no message and writes the value.
				Assert.Empty(UI.Messages(() => UI.Click(d, "buttonOK")));
			});
			Assert.Equal(40, Read("LINE.DAMPER"));
			// Any other mode writes without a range check.
			UI.Modal<ControlBoxAnalogOutput2>(() => new ControlBoxAnalogOutput2("LINE.VALVE").ShowDialog(), d =>
			{
				// LINE.VALVE uses mode 0, so 999, far past both limits, is written unchecked.
				Keys(d, "Delete", "9", "9", "9");
				UI.Click(d, "buttonOK");
			});
			Assert.Equal(999, Read("LINE.VALVE"));
		}
	}

	/// <summary>
	/// Each test gets a new empty project folder. Dispose restores the UI culture that the theory
	/// changes, because the default list depends on it.
	/// </summary>
	public class HolidayTests : IDisposable
	{
		readonly CultureInfo ui = Thread.CurrentThread.CurrentUICulture;
		readonly string dir = Path.Combine(Path.GetTempPath(), "holidays" + Guid.NewGuid().ToString("N"));

		public HolidayTests()
		{
			Directory.CreateDirectory(dir);
			TotalConfig.sDirWorkProject = dir;
		}

		public void Dispose()
		{
			Thread.CurrentThread.CurrentUICulture = ui;
		}

		/// <summary>
		/// Loads into a new list from HOLIDAY\HOLIDAY.LSTX under the project folder, falling back
		/// to HOLIDAY.LST when only that exists.
		/// </summary>
		static List<HOLIDAY_LIST> Load()
		{
			List<HOLIDAY_LIST> list = new List<HOLIDAY_LIST>();
			HolidayFile.LoadHolidayList(list);
			return list;
		}

		/// <summary>
		/// With no file, the count and first title come from the defaults of the UI language: 1
		/// entry for en-US, 14 for ko-KR and 8 for zh-CN.
		/// </summary>
		[Theory]
		[InlineData("en-US", 1, "X-mas")]
		[InlineData("ko-KR", 14, "신년")]
		[InlineData("zh-CN", 8, "元旦")]
		public void WithoutAFileTheDefaultsOfTheUiLanguageAreGiven(string culture, int count, string first)
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
			List<HOLIDAY_LIST> list = Load();
			Assert.Equal(count, list.Count);
			Assert.Equal(first, list[0].title);
		}

		[Fact]
		public void SaveThenLoadGivesBackEveryField()
		{
			List<HOLIDAY_LIST> list = new List<HOLIDAY_LIST>();
			// Every field is set, including values such as type -1 and day 32, to check that the
			// file keeps them exactly as written.
			list.Add(new HOLIDAY_LIST { title = "추석", type = 2, year = 2027, month = 8, day = 15, bSunOrMoon = 1, week = 3, weekday = 6 });
			list.Add(new HOLIDAY_LIST { title = "Plant stop", type = -1, year = 0, month = 12, day = 32, bSunOrMoon = 0, week = 0, weekday = 0 });
			HolidayFile.SaveHolidayList(list);
			// A saved line holds title, type, year, month, day, bSunOrMoon, week and weekday, each
			// followed by a comma.
			Assert.Equal("추석,2,2027,8,15,1,3,6,", File.ReadAllLines(Path.Combine(dir, "HOLIDAY", "HOLIDAY.LSTX"))[0]);
			List<HOLIDAY_LIST> back = Load();
			Assert.Equal(2, back.Count);
			for (int i = 0; i < 2; i++)
			{
				// Reflection compares every public field, so a field added to HOLIDAY_LIST but not
				// saved makes this test fail.
				foreach (System.Reflection.FieldInfo f in typeof(HOLIDAY_LIST).GetFields())
					Assert.Equal(f.GetValue(list[i]), f.GetValue(back[i]));
			}
			// A file that cannot be written (a folder stands in its place) is answered with a message.
			File.Delete(Path.Combine(dir, "HOLIDAY", "HOLIDAY.LSTX"));
			// A folder at the file's path makes the write fail, and SaveHolidayList answers that
			// with a message rather than an exception.
			Directory.CreateDirectory(Path.Combine(dir, "HOLIDAY", "HOLIDAY.LSTX"));
			Assert.Equal(new[] { "Can't save the file" }, UI.Messages(() => HolidayFile.SaveHolidayList(list)));
		}

		[Fact]
		public void LstxIsReadBeforeLst()
		{
			// At first only the old HOLIDAY.LST exists, so it is read; once HOLIDAY.LSTX appears,
			// it is read instead.
			Directory.CreateDirectory(Path.Combine(dir, "HOLIDAY"));
			File.WriteAllText(Path.Combine(dir, "HOLIDAY", "HOLIDAY.LST"), "Old,0,0,1,1,0,0,0,\n");
			Assert.Equal("Old", Load()[0].title);
			File.WriteAllText(Path.Combine(dir, "HOLIDAY", "HOLIDAY.LSTX"), "New,0,0,1,1,0,0,0,\n");
			Assert.Equal("New", Load()[0].title);
		}

		[Fact]
		public void SpecialDaysAreEmptyWithoutAFileAndRoundTrip()
		{
			// Unlike holidays, special days have no defaults: without a file the list stays empty.
			List<HOLIDAY_LIST> list = new List<HOLIDAY_LIST>();
			HolidayFile.LoadSpecialDayList(list);
			Assert.Empty(list);
			list.Add(new HOLIDAY_LIST { title = "Audit", type = 1, year = 2027, month = 3, day = 9, week = 2, weekday = 3 });
			HolidayFile.SaveSpecialDayList(list);
			Assert.True(File.Exists(Path.Combine(dir, "HOLIDAY", "SPECIAL.LSTX")));
			List<HOLIDAY_LIST> back = new List<HOLIDAY_LIST>();
			HolidayFile.LoadSpecialDayList(back);
			// The boxed types show the field types: year is short, while day and weekday are
			// sbyte.
			Assert.Equal(new object[] { "Audit", (short)2027, (sbyte)9, (sbyte)3 }, new object[] { back[0].title, back[0].year, back[0].day, back[0].weekday });
			File.Delete(Path.Combine(dir, "HOLIDAY", "SPECIAL.LSTX"));
			Directory.CreateDirectory(Path.Combine(dir, "HOLIDAY", "SPECIAL.LSTX"));
			Assert.Equal(new[] { "Can't save the file" }, UI.Messages(() => HolidayFile.SaveSpecialDayList(list)));
		}
	}

	/// <summary>
	/// Calls Function_Protect with a script holding one number variable and two string variables,
	/// for a user with right 2 and the tag right PUMP.START. Define mode is RUN during each test
	/// and set back to EDIT in Dispose, because it is shared static state.
	/// </summary>
	public class ScriptFunctionProtectTests : IDisposable
	{
		readonly ScriptClass script = new ScriptClass();

		public ScriptFunctionProtectTests()
		{
			SharedData.userInfo = new UserInfo();
			SharedData.userInfo.sUsername = "operator1";
			SharedData.userInfo.arrayRights.Add(2);
			SharedData.userInfo.arrayTagRights.Add("PUMP.START");
			script.numberVars["nRight"] = 2;
			script.stringVars["sTag"] = "PUMP.START";
			script.stringVars["sUser"] = "old";
			TotalConfig.defineMode = EnumDefineMode.RUN;
		}

		public void Dispose()
		{
			TotalConfig.defineMode = EnumDefineMode.EDIT;
		}

		/// <summary>
		/// Asserts the return code and hands back the out value; as used below, 1 means handled, -1
		/// a bad argument and 0 an unknown command.
		/// </summary>
		object Call(string command, string argument, int expected)
		{
			object value;
			Assert.Equal(expected, ScriptFunctionProtect.Function_Protect(script, command, argument, out value));
			return value;
		}

		[Fact]
		public void GetUserRightAnswersOnlyInRunMode()
		{
			// nRight resolves to 2, which the user has, so the answer is true, and the literal 3
			// gives false. In EDIT mode the answer is the int 0, not a bool.
			Assert.Equal(true, Call("GetUserRight", "nRight", 1));
			Assert.Equal(false, Call("GetUserRight", "3", 1));
			TotalConfig.defineMode = EnumDefineMode.EDIT;
			Assert.Equal(0, Call("GetUserRight", "nRight", 1));
		}

		[Fact]
		public void GetUserRightControlAnswersOneOrZeroInEveryMode()
		{
			// The tag comes from a string variable or a quoted literal and is matched without
			// regard to case, in either mode.
			Assert.Equal(1, Call("GetUserRightControl", "sTag", 1));
			Assert.Equal(0, Call("GetUserRightControl", "\"PUMP.STOP\"", 1));
			TotalConfig.defineMode = EnumDefineMode.EDIT;
			Assert.Equal(1, Call("GetUserRightControl", "\"pump.start\"", 1));
		}

		[Fact]
		public void GetUserNameWritesTheNameInRunModeAndEmptyOtherwise()
		{
			// In RUN mode the user name is written into the named string variable and 0 is
			// returned as the value; in EDIT mode the variable is set to empty.
			Assert.Equal(0, Call("GetUserName", "sUser", 1));
			Assert.Equal("operator1", script.stringVars["sUser"]);
			TotalConfig.defineMode = EnumDefineMode.EDIT;
			Call("GetUserName", "sUser", 1);
			Assert.Equal("", script.stringVars["sUser"]);
		}

		[Fact]
		public void UnresolvedArgumentsAndUnknownNames()
		{
			// An argument that cannot be resolved, or a number variable where a string variable is
			// needed, returns -1 with value 0. Command names are matched with case, so getusername
			// is unknown, returns 0 and leaves sUser untouched.
			Assert.Equal(0, Call("GetUserRight", "nMissing", -1));
			Assert.Equal(0, Call("GetUserRightControl", "sMissing", -1));
			Assert.Equal(0, Call("GetUserName", "nRight", -1));
			Assert.Equal(0, Call("getusername", "sUser", 0));
			Assert.Equal("old", script.stringVars["sUser"]);
		}
	}
}
