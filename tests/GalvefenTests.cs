/*
 * Exercises MainBoard against DeviceDriverAccess and IOControl, which write one line per request
 * to standard error; UI.Stderr captures that text so a test can check which device and request
 * number each call reached. DeviceDriverAccess keeps LCD power and the serial block in static
 * fields for the whole process, so what one call sets is what the next read returns. The LCD-off
 * test uses a real child process and the current user's registry. The tag-selection tests read
 * TAGS.TXT from the folder set in their constructor, and TimeOutClass is checked against real
 * elapsed time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AutoLib;
using AutoLibLocal;
using Galvefen;
using Galvefen.Scada;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
	public class MainBoardTests
	{
		[Fact]
		public void BoardCallsReachTheirDevices()
		{
			// PowerReset reaches ADC1: request 626, and DisplayUnderRunRecovery reaches DSS1:
			// request 450 with the channel in the first input byte.
			string log = UI.Stderr(() =>
			{
				MainBoard.PowerReset();
				MainBoard.DisplayUnderRunRecovery(1);
			});
			Assert.Contains("ADC1: 626: power reset", log);
			Assert.Contains("DSS1: 450: display under-run recovery, channel 1", log);
			// GetImageVersion rebuilds the date from the day byte, the month byte and the two year
			// bytes that request 627 fills in.
			Assert.Equal(DeviceDriverAccess.ImageDate, MainBoard.GetImageVersion());
		}

		[Fact]
		public void LcdPowerOffThenOnIsReportedBack()
		{
			UI.Stderr(() =>
			{
				// Request 628 stores the LCD state and request 629 returns it, so switching off
				// then on reads back 0 then 1.
				MainBoard.LCDPowerOnOff(0);
				Assert.Equal(0u, MainBoard.GetLCDPowerOnOffStatus());
				MainBoard.LCDPowerOnOff(1);
				Assert.Equal(1u, MainBoard.GetLCDPowerOnOffStatus());
			});
		}

		[Fact]
		public void MacAddressIsReadFromBothLayoutsAndSetInTheF2Layout()
		{
			byte[] mac = new byte[6];
			UI.Stderr(() =>
			{
				// A fresh serial block holds the MAC at offset 4.
				Assert.True(MainBoard.GetMacAddress(mac));
				// Before any write, the MAC comes from the initial serial block that
				// DeviceDriverAccess holds.
				Assert.Equal("00-1B-C5-0A-12-F3", BitConverter.ToString(mac));
				// After SetMacAddress replaces the block through request 13, the next read returns
				// the new bytes.
				Assert.True(MainBoard.SetMacAddress(new byte[] { 0x0A, 0xB1, 0x02, 0xFF, 0x10, 0x7C }));
				MainBoard.GetMacAddress(mac);
			});
			Assert.Equal("0A-B1-02-FF-10-7C", BitConverter.ToString(mac));
		}

		[Fact]
		public void BacklightBrightnessSetsBothPwmPositionsClampedAt100()
		{
			// The level sets PWM 13 to level times 4 and PWM 12 to 400 minus that: level 30 gives
			// 120 and 280, and level 0 gives 0 and 400.
			string log = UI.Stderr(() => MainBoard.SetBacklightBrightness(0));
			Assert.Contains("PWM 12 position 400", log);
			Assert.Contains("PWM 13 position 0", log);
			log = UI.Stderr(() => MainBoard.SetBacklightBrightness(30));
			Assert.Contains("PWM 12 position 280", log);
			Assert.Contains("PWM 13 position 120", log);
			// 150 is clamped to 100, so it gives the same 400 and 0 as 100 does.
			foreach (int level in new int[] { 100, 150 })
			{
				log = UI.Stderr(() => MainBoard.SetBacklightBrightness(level));
				Assert.Contains("PWM 12 position 0", log);
				Assert.Contains("PWM 13 position 400", log);
			}
		}

		[Fact]
		public void AutoLcdOffIsSavedClampedAndRestartsLcdOff()
		{
			UI.InstallTool(@"\Tools\LcdOff.exe");
			// A running copy, named as on the panel, that the call must end.
			File.Copy("/bin/sleep", "/tmp/LcdOff.exe", true);
			Process.Start("chmod", "+x /tmp/LcdOff.exe").WaitForExit();
			// A copy of sleep running for 60 seconds acts as a running LcdOff.exe; the 300 ms wait
			// lets it start before the call looks for it.
			Process running = Process.Start("/tmp/LcdOff.exe", "60");
			Thread.Sleep(300);

			// The call must end the running copy within 3 seconds. Minute 0 is saved as 1 and does
			// not start LcdOff.exe again.
			string tools = UI.ToolsRun(() => MainBoard.SetAutoLcdControl(true, 0));
			Assert.True(running.WaitForExit(3000));
			Assert.Equal(0, tools.Length);   // minute 0 does not start it again
			bool active;
			int minute;
			MainBoard.GetAutoLcdControl(out active, out minute);
			Assert.True(active);
			Assert.Equal(1, minute);

			// 20000 minutes is saved as 9999, and this time LcdOff.exe is started.
			tools = UI.ToolsRun(() => MainBoard.SetAutoLcdControl(true, 20000));
			Assert.Contains("LcdOff.exe", tools);
			MainBoard.GetAutoLcdControl(out active, out minute);
			Assert.Equal(9999, minute);

			// With the registry key removed, reading falls back to inactive and 10 minutes.
			Registry.CurrentUser.DeleteSubKeyTree(@"GALVEFEN\Touch", false);
			MainBoard.GetAutoLcdControl(out active, out minute);
			Assert.False(active);
			Assert.Equal(10, minute);
		}
	}

	public class TimeOutTests
	{
		[Fact]
		public void TimesOutOnceTheSecondsHavePassed()
		{
			// Not timed out right after creation. After 2.1 seconds the 2-second limit has passed,
			// with 100 ms of margin.
			TimeOutClass timeout = new TimeOutClass();
			Assert.False(timeout.IsTimeOut(2));
			Thread.Sleep(2100);
			Assert.True(timeout.IsTimeOut(2));
		}
	}

	/// <summary>
	/// Writes the tag file into one fixed temporary folder, rewritten by each test. Dotted names
	/// form the group tree (PLANT, then LINE1 and LINE2), and the second field is the tag type.
	/// </summary>
	public class FormSelectTagTests
	{
		public FormSelectTagTests()
		{
			string dir = Path.Combine(Path.GetTempPath(), "tagproject");
			Directory.CreateDirectory(dir);
			File.WriteAllLines(Path.Combine(dir, "TAGS.TXT"), new string[] {
				"PLANT.LINE1.TEMP,AI,Line 1 temperature,1",
				"PLANT.LINE1.SPEED,AO,Line 1 speed,1,10,0,100,2",
				"PLANT.LINE1.FLOW,AO,Line 1 flow,1,5,0,50,0",
				"PLANT.LINE1.RUN,DI,Line 1 running,0",
				"PLANT.LINE2.MOTOR,DO,Line 2 motor,1",
				"ALARM,ST,Alarm text,1" });
			TotalConfig.sDirWorkProject = dir;
		}

		/// <summary>
		/// Builds a dialog that allows AI and AO tags; a test allows more types through the other
		/// bUseTag flags.
		/// </summary>
		static FormSelectTag Dialog()
		{
			FormSelectTag dlg = new FormSelectTag();
			dlg.bUseTagAI = true;
			dlg.bUseTagAO = true;
			return dlg;
		}

		/// <summary>
		/// Walks from the Root node one dotted part at a time, so "PLANT.LINE1" goes Root, PLANT,
		/// LINE1; Child throws when a part has no node.
		/// </summary>
		static void Select(FormSelectTag dlg, string group)
		{
			TreeView tree = UI.Find<TreeView>(dlg, "treeViewGroup");
			TreeNode node = tree.Nodes[0];
			foreach (string part in group.Split('.')) node = Child(node, part);
			tree.SelectedNode = node;
		}

		static TreeNode Child(TreeNode node, string text)
		{
			foreach (TreeNode n in node.Nodes) if (n.Text == text) return n;
			throw new Exception("no group " + text);
		}

		static string[] Names(ListView list)
		{
			string[] names = new string[list.Items.Count];
			for (int i = 0; i < names.Length; i++) names[i] = list.Items[i].Text;
			return names;
		}

		[Fact]
		public void PicksATagFromTheGroupTreeFilteredByType()
		{
			FormSelectTag dlg = Dialog();
			dlg.bUseTagDI = true;
			UI.Modal<FormSelectTag>(() => dlg.ShowDialog(), d =>
			{
				TreeView tree = UI.Find<TreeView>(d, "treeViewGroup");
				Assert.Equal("Root", tree.Nodes[0].Text);
				Assert.Equal(new[] { "LINE1", "LINE2" }, new[] { Child(tree.Nodes[0], "PLANT").Nodes[0].Text, Child(tree.Nodes[0], "PLANT").Nodes[1].Text });
				// Selecting a group and a type lists the last part of each matching tag in that
				// group, in file order.
				Select(d, "PLANT.LINE1");
				UI.Find<RadioButton>(d, "radioButtonTypeAI").Checked = true;
				Assert.Equal(new[] { "TEMP" }, Names(d.m_list));
				UI.Find<RadioButton>(d, "radioButtonTypeDI").Checked = true;
				// The DI tag RUN is listed but drawn in LightGray.
				Assert.Equal(System.Drawing.Color.LightGray, d.m_list.Items[0].ForeColor);
				UI.Find<RadioButton>(d, "radioButtonTypeAO").Checked = true;
				Assert.Equal(new[] { "SPEED", "FLOW" }, Names(d.m_list));
				// Selecting the second AO row fills in its full tag name; OK then returns that
				// name with its description and type.
				d.m_list.Items[1].Selected = true;
				Assert.Equal("PLANT.LINE1.FLOW", UI.Find<TextBox>(d, "textBoxTag").Text);
				UI.Click(d, "buttonOK");
			});
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal("PLANT.LINE1.FLOW", dlg.sTag);
			Assert.Equal("Line 1 flow", dlg.sDes);
			Assert.Equal(EnumTagType.AO, dlg.tagType);

			// The next dialog reopens on the last group, type and row.
			UI.Modal<FormSelectTag>(() => Dialog().ShowDialog(), d =>
			{
				// The group, type and row chosen last outlive the dialog instance and are restored
				// by a new one.
				Assert.Equal("LINE1", UI.Find<TreeView>(d, "treeViewGroup").SelectedNode.Text);
				Assert.True(UI.Find<RadioButton>(d, "radioButtonTypeAO").Checked);
				Assert.True(d.m_list.Items[1].Selected);
			});
		}

		[Fact]
		public void EmptyUnknownAndDisallowedNamesAnswerAndKeepTheDialogOpen()
		{
			FormSelectTag dlg = Dialog();
			UI.Modal<FormSelectTag>(() => dlg.ShowDialog(), d =>
			{
				TextBox name = UI.Find<TextBox>(d, "textBoxTag");
				// A blank name, a name missing from TAGS.TXT, and a DO tag when only AI and AO are
				// allowed each show their message and keep the dialog open, so sTag stays null.
				foreach (string[] c in new[] { new[] { " ", "You must input the tagname." }, new[] { "PLANT.NOPE", "Tagname not found." },
					new[] { "PLANT.LINE2.MOTOR", "Tag Type mismatched." } })
				{
					name.Text = c[0];
					Assert.Equal(new[] { c[1] }, UI.Messages(() => UI.Click(d, "buttonOK")));
					Assert.True(d.Visible);
				}
			});
			Assert.Null(dlg.sTag);

			// A caller that allows only GDO gets only GDO.
			FormSelectTag gdo = new FormSelectTag();
			// With GDO the only allowed type, its radio button is checked at opening and AI is
			// disabled; a typed AI tag is still refused on OK.
			gdo.bUseTagGDO = true;
			UI.Modal<FormSelectTag>(() => gdo.ShowDialog(), d =>
			{
				Assert.True(UI.Find<RadioButton>(d, "radioButtonTypeGDO").Checked);
				Assert.False(UI.Find<RadioButton>(d, "radioButtonTypeAI").Enabled);
				UI.Find<TextBox>(d, "textBoxTag").Text = "PLANT.LINE1.TEMP";
				Assert.Equal(new[] { "Tag Type mismatched." }, UI.Messages(() => UI.Click(d, "buttonOK")));
			});
		}
	}
}
