/*
 * Opens the settings window Form1 against registry keys and an AutoRun.inf file that are cleared
 * before and after each test, then drives it through the UI helpers: it sets controls, clicks
 * buttons and answers dialogs. It then checks what reached the registry, the inf file, standard
 * error or the tool log. The constructor installs every tool program as a script that logs its own
 * name and arguments, so ToolsRun can report which tools a click started. Open replaces the
 * current form, so a second Open in one test reloads whatever the first form saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Galvefen;
using Microsoft.Win32;
using UtilMain;
using Xunit;

namespace Tests
{
	public class UtilMainTests : IDisposable
	{
		/// <summary>
		/// Absolute path of the AutoRun file. Tests write it before Open and read it after saving,
		/// and Clean deletes it.
		/// </summary>
		const string Inf = "/AutoRun.inf";
		/// <summary>
		/// The window under test. Open replaces it and Dispose disposes it, so each test leaves at
		/// most one form behind.
		/// </summary>
		Form1 form;

		/// <summary>
		/// Clean runs first, so anything a failed earlier run left behind cannot change the
		/// defaults a test expects.
		/// </summary>
		public UtilMainTests()
		{
			Clean();
			foreach (string tool in new[] { "LcdOff", "MoviePlayer", "MusicPlayer", "HangulSoftKeyChange", "LangSetting", "FontSetting",
				"PowerReset", "Stylus2TouchUsb", "CeVncConfig", "CeVncServer", "ScreenCapture", "RecordManager", "CamManager", "ScreenRotate" })
			{
				// InstallTool turns the backslashes into slashes, so @"\Tools\LcdOff.exe" becomes
				// the script /Tools/LcdOff.exe.
				UI.InstallTool(@"\Tools\" + tool + ".exe");
			}
			UI.InstallTool(@"\Windows\ctlpnl.exe");
		}

		/// <summary>
		/// Disposes the form before Clean, so the form cannot write the deleted keys back after the
		/// cleanup.
		/// </summary>
		public void Dispose()
		{
			if (form != null) form.Dispose();
			Clean();
		}

		/// <summary>
		/// Passing false lets a key that was never created be skipped without an exception, and
		/// File.Delete does nothing when the inf file is absent.
		/// </summary>
		static void Clean()
		{
			Registry.CurrentUser.DeleteSubKeyTree("GALVEFEN", false);
			Registry.CurrentUser.DeleteSubKeyTree(@"ControlPanel\SIP", false);
			Registry.LocalMachine.DeleteSubKeyTree(@"COMM\FTPD", false);
			File.Delete(Inf);
		}

		/// <summary>Opens the settings window as Program does.</summary>
		Form1 Open()
		{
			// A fresh form loads everything again from the registry and the inf file, as a new
			// start of the program would. Show is wrapped in Stderr so the text written while
			// loading is captured and not printed.
			if (form != null) form.Dispose();
			form = new Form1();
			UI.Stderr(() => form.Show());
			return form;
		}

		T Get<T>(string name) where T : Control
		{
			return UI.Find<T>(form, name);
		}

		/// <summary>
		/// SubItems starts with the item itself, so the first cell is the row label, followed by
		/// the other columns in order.
		/// </summary>
		static string[] Row(ListViewItem item)
		{
			List<string> cells = new List<string>();
			foreach (ListViewItem.ListViewSubItem sub in item.SubItems) cells.Add(sub.Text);
			return cells.ToArray();
		}

		/// <summary>
		/// Reads an integer under HKCU\GALVEFEN\key. It returns -1 when the value is missing, so a
		/// missing value never matches an expected 0 or 1.
		/// </summary>
		static int Int(string key, string name)
		{
			return RegistryTool.LoadConfig(Registry.CurrentUser, "GALVEFEN", key, name, -1);
		}

		[Fact]
		public void StartsCentredWithDefaultsWhenNothingIsSaved()
		{
			Open();
			System.Drawing.Rectangle area = Screen.PrimaryScreen.WorkingArea;
			// Each half is divided separately in integers. With a working area 1024 wide and a
			// form 640 wide, X is 512 - 320 = 192.
			Assert.Equal(new System.Drawing.Point(area.Width / 2 - form.Width / 2, area.Height / 2 - form.Height / 2), form.Location);
			Assert.Equal(8, Get<TabControl>("tabControl1").TabPages.Count);
			Assert.Empty(Get<ListView>("listView_AutoRun").Items);
			Assert.Equal(7, Get<NumericUpDown>("numericUpDown_Volume").Value);
			Assert.True(Get<CheckBox>("checkBox_UseFullWindowMode").Checked);
			Assert.True(Get<CheckBox>("checkBox_CamTopMost").Checked);
			Assert.True(Get<CheckBox>("checkBox_ValidCH3").Checked);
			Assert.Equal(300, Get<NumericUpDown>("numericUpDown_FtpIdleTimeOut").Value);
			Assert.Equal(100, Get<NumericUpDown>("numericUpDown_BackLightLevel").Value);
			Assert.Equal(10, Get<NumericUpDown>("numericUpDown_ScreenSaveWaitTime").Value);
		}

		[Fact]
		public void StartFillsTheTabsFromTheRegistryAndAutoRunInf()
		{
			// The second section has no CmdLine or Sleep, so its row shows two empty cells.
			File.WriteAllText(Inf, "[AutoRun]\r\nOpen=\\a.exe\r\nCmdLine=/s\r\nSleep=100\r\n[AutoRun2]\r\nOpen=\\b.exe\r\n");
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Movie", "filename3", @"\Movies\one.mp4");
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Movie", "Volume", 3);
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Music", "EQMode", 4);
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Camera", "UsingCH", 5);
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Capture", "SaveFormat", 1);
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Touch", "BackLight", 40);
			RegistryTool.SaveConfig(Registry.CurrentUser, "ControlPanel", "SIP", "TurnOffAutoDeploy", 1);
			RegistryTool.SaveConfig(Registry.LocalMachine, "COMM", "FTPD", "UserList", "admin;guest");
			RegistryTool.SaveConfig(Registry.LocalMachine, "COMM", "FTPD", "IsEnabled", 1);
			Open();
			ListView autoRun = Get<ListView>("listView_AutoRun");
			Assert.Equal(new[] { "[AutoRun]", @"\a.exe", "/s", "100" }, Row(autoRun.Items[0]));
			Assert.Equal(new[] { "[AutoRun2]", @"\b.exe", "", "" }, Row(autoRun.Items[1]));
			Assert.Equal(new[] { "1", @"\Movies\one.mp4" }, Row(Get<ListView>("listView_MovieFile").Items[0]));
			Assert.Equal(3, Get<NumericUpDown>("numericUpDown_Volume").Value);
			Assert.Equal(4, Get<ComboBox>("comboBox_EqualizerMode").SelectedIndex);
			Assert.False(Get<CheckBox>("checkBox_ValidCH2").Checked);
			Assert.True(Get<CheckBox>("checkBox_SavingFormat").Checked);
			Assert.Equal(40, Get<NumericUpDown>("numericUpDown_BackLightLevel").Value);
			Assert.True(Get<CheckBox>("checkBox_TurnOff_AutoDeploy_SoftKey").Checked);
			Assert.Equal("admin", Get<TextBox>("textBox_DefaultFtpUser").Text);
			Assert.True(Get<CheckBox>("checkBox_UseFtpEnabled").Checked);
		}

		[Fact]
		public void AutoRunInfReadingRules()
		{
			// Checks that section and key names match regardless of case, and that the first of
			// two repeated keys wins (\first.exe and /a). It also checks that only ten sections
			// are read: eleven are written, and the list ends at [AutoRun10]. The first row's
			// label is shown as "[AutoRun]" whatever case the file used.
			string text = "[autorun]\r\nopen=\\first.exe\r\nOpen=\\second.exe\r\nCmdLine=/a\r\nCmdLine=/b\r\n";
			for (int i = 2; i <= 11; i++) text += "[AutoRun" + i + "]\r\nOpen=\\p" + i + ".exe\r\n";
			File.WriteAllText(Inf, text);
			Open();
			ListView autoRun = Get<ListView>("listView_AutoRun");
			Assert.Equal(10, autoRun.Items.Count);
			Assert.Equal(new[] { "[AutoRun]", @"\first.exe", "/a", "" }, Row(autoRun.Items[0]));
			Assert.Equal(new[] { "[AutoRun10]", @"\p10.exe", "", "" }, Row(autoRun.Items[9]));
		}

		[Fact]
		public void AutoRunEntriesAreAddedEditedDeletedAndSaved()
		{
			File.WriteAllText(Inf, "[AutoRun]\r\nOpen=\\a.exe\r\nCmdLine=/s\r\nSleep=100\r\n");
			Open();
			ListView list = Get<ListView>("listView_AutoRun");
			// Edit works on the selected row, so a row must be selected before the click.
			list.Items[0].Selected = true;
			// Edit keeps the loaded command line.
			UI.Modal<AddEditAutoRunForm>(() => UI.Click(form, "button_AutoRun_Edit"), d =>
			{
				Assert.Equal("/s", UI.Find<TextBox>(d, "textBox_CommandLine").Text);
				UI.Find<NumericUpDown>(d, "numericUpDown1").Value = 2000;
				UI.Click(d, "button_OK");
			});
			Assert.Equal(new[] { "[AutoRun]", @"\a.exe", "/s", "2000" }, Row(list.Items[0]));

			UI.Modal<AddEditAutoRunForm>(() => UI.Click(form, "button_AutoRun_Add"), d =>
			{
				UI.Find<TextBox>(d, "textBox_AutorunFilename").Text = @"\Windows\HdmiOut.exe";
				ComboBox modes = UI.Find<ComboBox>(d, "comboBox_HdmiMode");
				Assert.Equal(22, modes.Items.Count);
				Assert.True(UI.Find<CheckBox>(d, "checkBox_DviMode").Enabled);
				modes.SelectedIndex = 3;
				UI.Find<CheckBox>(d, "checkBox_DviMode").Checked = false;
				UI.Click(d, "button_OK");
			});
			// For ScreenRotate the same combo box lists four angles, and index 2 gives "Mode=180".
			UI.Modal<AddEditAutoRunForm>(() => UI.Click(form, "button_AutoRun_Add"), d =>
			{
				UI.Find<TextBox>(d, "textBox_AutorunFilename").Text = @"\Windows\ScreenRotate.exe";
				ComboBox modes = UI.Find<ComboBox>(d, "comboBox_HdmiMode");
				Assert.Equal(new object[] { "0 degree", "90 degree", "180 degree", "270 degree" }, new List<object>(modes.Items.Cast()));
				modes.SelectedIndex = 2;
				UI.Click(d, "button_OK");
			});
			Assert.Equal(new[] { "[AutoRun2]", @"\Windows\HdmiOut.exe", "Mode=3 Dvi=0", "2000" }, Row(list.Items[1]));
			Assert.Equal("Mode=180", list.Items[2].SubItems[2].Text);

			// Deleting the first row renumbers the rows left, so the two remaining sections are
			// saved as [AutoRun] and [AutoRun2].
			list.Items[0].Selected = true;
			UI.Click(form, "button_AutoRun_Delete");
			Assert.Equal(new[] { "[AutoRun]", "[AutoRun2]" }, new[] { list.Items[0].Text, list.Items[1].Text });
			UI.Click(form, "button_SaveToInfFile");
			// Carriage returns are removed before comparing, so the check holds for either line
			// ending the form writes.
			Assert.Equal("[AutoRun]\nOpen=\\Windows\\HdmiOut.exe\nCmdLine=Mode=3 Dvi=0\nSleep=2000\n" +
				"[AutoRun2]\nOpen=\\Windows\\ScreenRotate.exe\nCmdLine=Mode=180\nSleep=2000\n", File.ReadAllText(Inf).Replace("\r", ""));
			// Reopening confirms that the saved file reads back into the same row.
			Open();
			Assert.Equal(new[] { "[AutoRun2]", @"\Windows\ScreenRotate.exe", "Mode=180", "2000" }, Row(Get<ListView>("listView_AutoRun").Items[1]));

			// A Sleep value that is not a number is left out, and the rows after it are saved.
			File.WriteAllText(Inf, "[AutoRun]\r\nOpen=\\a.exe\r\nSleep=abc\r\n[AutoRun2]\r\nOpen=\\b.exe\r\n[AutoRun3]\r\nOpen=\\c.exe\r\n");
			Open();
			// Deletes [AutoRun3], so only the a and b sections are left to save.
			Get<ListView>("listView_AutoRun").Items[2].Selected = true;
			UI.Click(form, "button_AutoRun_Delete");
			UI.Click(form, "button_SaveToInfFile");
			Assert.Equal("[AutoRun]\nOpen=\\a.exe\n[AutoRun2]\nOpen=\\b.exe\n", File.ReadAllText(Inf).Replace("\r", ""));
		}

		/// <summary>
		/// A valid HdmiOut mode selects its own index. Mode 99 with Dvi 7 falls back to index 0,
		/// and the text is rewritten as "Mode=0 Dvi=1". For ScreenRotate, 270 degrees selects index
		/// 3, while 45, which is not one of the four angles, falls back to "Mode=0". Any other
		/// program leaves the combo box unselected (-1) and keeps the command line as given.
		/// </summary>
		[Theory]
		[InlineData(@"\Windows\HdmiOut.exe", "Mode=5 Dvi=0", 5, "Mode=5 Dvi=0")]
		[InlineData(@"\Windows\HdmiOut.exe", "Mode=99 Dvi=7", 0, "Mode=0 Dvi=1")]
		[InlineData(@"\Windows\ScreenRotate.exe", "Mode=270", 3, "Mode=270")]
		[InlineData(@"\Windows\ScreenRotate.exe", "Mode=45", 0, "Mode=0")]
		[InlineData(@"\a.exe", "Mode=3", -1, "Mode=3")]
		public void CommandLineOfHdmiOutAndScreenRotateIsParsed(string file, string cmd, int index, string shown)
		{
			// The fields are set before ShowDialog so the dialog parses them when it opens. Modal
			// answers from its timer while ShowDialog blocks.
			AddEditAutoRunForm dlg = new AddEditAutoRunForm();
			dlg.sFilename = file;
			dlg.sCmdStr = cmd;
			UI.Modal<AddEditAutoRunForm>(() => dlg.ShowDialog(), d =>
			{
				Assert.Equal(index, UI.Find<ComboBox>(d, "comboBox_HdmiMode").SelectedIndex);
				Assert.Equal(shown, UI.Find<TextBox>(d, "textBox_CommandLine").Text);
			});
		}

		[Fact]
		public void SoftKeyTabSavesAutoDeployAndFtpAndStartsItsTools()
		{
			// Stored as the string "120", yet the box shows 120, and after saving it reads back as
			// the integer 120.
			RegistryTool.SaveConfig(Registry.LocalMachine, "COMM", "FTPD", "IdleTimeout", "120");
			Open();
			// Ticking the box writes the registry at once, without any save button.
			Get<CheckBox>("checkBox_TurnOff_AutoDeploy_SoftKey").Checked = true;
			Assert.Equal(1, RegistryTool.LoadConfig(Registry.CurrentUser, "ControlPanel", "SIP", "TurnOffAutoDeploy", 0));
			Get<CheckBox>("checkBox_TurnOff_AutoDeploy_SoftKey").Checked = false;
			Assert.Equal(0, RegistryTool.LoadConfig(Registry.CurrentUser, "ControlPanel", "SIP", "TurnOffAutoDeploy", 1));
			Assert.Equal(120, Get<NumericUpDown>("numericUpDown_FtpIdleTimeOut").Value);

			Get<CheckBox>("checkBox_AllowAnonymousUser").Checked = true;
			Get<TextBox>("textBox_DefaultFtpUser").Text = "panel";
			Get<TextBox>("textBox_DefaultFtpFolder").Text = @"\Storage Card";
			// ToolsRun deletes the log, runs the clicks, then waits for the scripts to append
			// their lines.
			string tools = UI.ToolsRun(() =>
			{
				UI.Click(form, "button_ChangeKeySize");
				UI.Click(form, "button_FontSetting");
				UI.Click(form, "button_UI_LANGUAGE_POWER_RESET");
			});
			Assert.Contains("HangulSoftKeyChange.exe", tools);
			Assert.Contains("FontSetting.exe", tools);
			Assert.Contains("LangSetting.exe", tools);
			// The language button saved every page first, FTP included (the NTLM call fails quietly).
			Assert.Equal(1, RegistryTool.LoadConfig(Registry.LocalMachine, "COMM", "FTPD", "AllowAnonymous", 0));
			Assert.Equal("panel", RegistryTool.LoadConfig(Registry.LocalMachine, "COMM", "FTPD", "UserList", ""));
			Assert.Equal(@"\Storage Card", RegistryTool.LoadConfig(Registry.LocalMachine, "COMM", "FTPD", "DefaultDir", ""));
			Assert.Equal(120, RegistryTool.LoadConfig(Registry.LocalMachine, "COMM", "FTPD", "IdleTimeout", 0));
		}

		/// <summary>
		/// Both the movie list and the music list add files through AddEditMovieFileForm: the
		/// helper types the name and presses OK.
		/// </summary>
		void AddFile(string button, string name)
		{
			UI.Modal<AddEditMovieFileForm>(() => UI.Click(form, button), d =>
			{
				UI.Find<TextBox>(d, "textBox_Filename").Text = name;
				UI.Click(d, "button_OK");
			});
		}

		[Fact]
		public void MovieAndMusicListsAreEditedSavedAndPlayed()
		{
			Open();
			ListView movies = Get<ListView>("listView_MovieFile");
			// With no row selected, Play only shows a message, and Messages closes it.
			Assert.Equal(new[] { "Please select one movie file" }, UI.Messages(() => UI.Click(form, "button_PlaySelectedMovie")));
			AddFile("button_MovieAdd", @"\Movies\a.mp4");
			AddFile("button_MovieAdd", @"\Movies\b.mp4");
			// "c.x" is accepted into the list, but Play refuses it as too short.
			AddFile("button_MovieAdd", "c.x");
			movies.Items[2].Selected = true;
			Assert.Equal(new[] { "Selected movie filename is too short." }, UI.Messages(() => UI.Click(form, "button_PlaySelectedMovie")));
			movies.Items[0].Selected = true;
			UI.Click(form, "button_MovieDelete");
			Assert.Equal(new[] { "1", @"\Movies\b.mp4" }, Row(movies.Items[0]));
			Assert.Equal("2", movies.Items[1].Text);
			movies.Items[0].Selected = true;
			UI.Modal<AddEditMovieFileForm>(() => UI.Click(form, "button_MovieEdit"), d =>
			{
				Assert.Equal("1", UI.Find<TextBox>(d, "textBox_MovieNo").Text);
				Assert.Equal(@"\Movies\b.mp4", UI.Find<TextBox>(d, "textBox_Filename").Text);
				// Mono splits a started program's arguments like a shell, so this one has no backslashes.
				UI.Find<TextBox>(d, "textBox_Filename").Text = "/Movies/b2.mp4";
				UI.Click(d, "button_OK");
			});
			Get<CheckBox>("checkBox_UseFullWindowMode").Checked = false;
			Get<NumericUpDown>("numericUpDown_MovieWidth").Value = 320;
			// Play saves the page first. Full-window mode off and width 320 are stored as
			// DisplayMode 0 and Width 320, and the player is started with the path and /R.
			string tools = UI.ToolsRun(() => UI.Click(form, "button_PlaySelectedMovie"));
			Assert.Equal("MoviePlayer.exe /Movies/b2.mp4 /R\n", tools);
			Assert.Equal("/Movies/b2.mp4", RegistryTool.LoadConfig(Registry.CurrentUser, "GALVEFEN", "Movie", "filename0", ""));
			Assert.Equal("", RegistryTool.LoadConfig(Registry.CurrentUser, "GALVEFEN", "Movie", "filename2", ""));
			Assert.Equal(0, Int("Movie", "DisplayMode"));
			Assert.Equal(320, Int("Movie", "Width"));
			// Save and play starts the player with /R only, without a file path.
			Assert.Equal("MoviePlayer.exe /R\n", UI.ToolsRun(() => UI.Click(form, "button_SaveAndPlay")));

			AddFile("button_MusicAdd", @"\Music\song.mp3");
			// The repeat mode's index is what is saved, so index 2 reads back as 2.
			Get<ComboBox>("comboBox_RepeatMode").SelectedIndex = 2;
			Assert.Equal("MusicPlayer.exe /R\n", UI.ToolsRun(() => UI.Click(form, "button_MusicPlay")));
			Assert.Equal(@"\Music\song.mp3", RegistryTool.LoadConfig(Registry.CurrentUser, "GALVEFEN", "Music", "filename0", ""));
			Assert.Equal(2, Int("Music", "RepeatMode"));
			Open();
			Assert.Single(Get<ListView>("listView_MovieFile").Items);	// the short name was not saved
			Assert.Single(Get<ListView>("listView_MusicFile").Items);
		}

		[Fact]
		public void EtcTabDrivesTheBoardAndStartsItsTools()
		{
			Open();
			// Setting the backlight level writes two PWM positions, which the test reads from what
			// was written to standard error.
			string log = UI.Stderr(() => Get<NumericUpDown>("numericUpDown_BackLightLevel").Value = 25);
			Assert.Contains("PWM 12 position 300", log);
			Assert.Contains("PWM 13 position 100", log);
			log = UI.Stderr(() =>
			{
				UI.Click(form, "button_LCD_BackLight_OnOffTest");
				UI.Click(form, "button_DisplayReset");
			});
			Assert.Contains("ADC1: 628: LCD power 0", log);
			Assert.Contains("ADC1: 628: LCD power 1", log);
			Assert.Contains("DSS1: 450: display under-run recovery, channel 0", log);
			// Touch calibration opens the control panel program with the applet arguments shown.
			// Saving the calibration data starts Stylus2TouchUsb with /n.
			string tools = UI.ToolsRun(() =>
			{
				UI.Click(form, "button_TouchCalibration");
				UI.Click(form, "button_SaveCalData");
				UI.Click(form, "button_PowerReset");
			});
			Assert.Contains("ctlpnl.exe cplmain.cpl,9,1", tools);
			Assert.Contains("Stylus2TouchUsb.exe /n", tools);
			Assert.Contains("PowerReset.exe", tools);
		}

		[Fact]
		public void VncCaptureAndCameraSettingsAreSavedAndTheirToolsStarted()
		{
			Open();
			Get<CheckBox>("checkBox_SavingFormat").Checked = true;
			Get<CheckBox>("checkBox_ValidCH2").Checked = false;
			Get<NumericUpDown>("numericUpDown_MaxCameraSavingTime").Value = 120;
			// Each of the six buttons starts its own tool, and the page's settings are saved as
			// well.
			string tools = UI.ToolsRun(() =>
			{
				UI.Click(form, "button_RunScreenCaptureExe");
				UI.Click(form, "button_CamManager");
				UI.Click(form, "button_VncServerConfig");
				UI.Click(form, "button_RunVncServer");
				UI.Click(form, "button_RunRecordProgram");
				UI.Click(form, "button_RunRotate");
			});
			foreach (string tool in new[] { "ScreenCapture", "CamManager", "CeVncConfig", "CeVncServer", "RecordManager", "ScreenRotate" })
				Assert.Contains(tool + ".exe", tools);
			Assert.Equal(1, Int("Capture", "SaveFormat"));
			Assert.Equal(0x0d, Int("Camera", "UsingCH"));
			Assert.Equal(120, Int("Camera", "MaxSavingTime"));
		}

		[Fact]
		public void CloseSavesEveryChangedPageAndRestartsLcdOff()
		{
			Open();
			Get<NumericUpDown>("numericUpDown_BackLightLevel").Value = 60;
			Get<CheckBox>("checkBox_UseScreenSaver").Checked = true;
			Get<NumericUpDown>("numericUpDown_ScreenSaveWaitTime").Value = 15;
			Get<CheckBox>("checkBox_CamTopMost").Checked = false;
			// Close saves every page and hides the form rather than disposing it. LcdOff is
			// started again because the LCD-off settings changed.
			string tools = UI.ToolsRun(() => UI.Click(form, "button_Close"));
			Assert.Contains("LcdOff.exe", tools);
			Assert.False(form.Visible);
			Assert.Equal(60, Int("Touch", "BackLight"));
			Assert.Equal(1, Int("Touch", "UseLcdOff"));
			Assert.Equal(15, Int("Touch", "LcdOffTime"));
			Assert.Equal(0, Int("Camera", "TopMost"));
			// Unchanged LCD-off settings leave LcdOff alone.
			Open();
			Assert.DoesNotContain("LcdOff.exe", UI.ToolsRun(() => UI.Click(form, "button_Close")));
		}

		[Fact]
		public void UsbManagerShowsTheSettingsWindow()
		{
			// Finds the USB manager's Program by its assembly-qualified name and invokes its
			// non-public static, parameterless Main. Main shows Form1 modally, so Modal finds the
			// window by type, checks its title and closes it, which lets Main return.
			Type program = Type.GetType("GALVEFEN_USBManager.Program, GALVEFENUSBManager");
			UI.Modal<Form1>(() => UI.Stderr(() => program.GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null)),
				d => Assert.Equal("Util Main", d.Text));
		}
	}

	static class Extensions
	{
		/// <summary>
		/// Turns the combo box items into IEnumerable&lt;object&gt;, so a List&lt;object&gt; can be
		/// built and compared with the expected array.
		/// </summary>
		public static IEnumerable<object> Cast(this ComboBox.ObjectCollection items)
		{
			foreach (object o in items) yield return o;
		}
	}
}
