/*
 * Static helpers for board hardware and device settings. Most of them open a driver stream
 * ("ADC1:", "DSS1:" or "DSK1:"), send one DeviceIoControl with fixed-size buffers, and close the
 * handle again within the same call. The MAC address is kept as hex text inside the buffer that
 * DSK1 returns, so it is read and written through GetSerialNumber and SetSerialNumber. Backlight
 * brightness goes through IOControl PWM channels after a one-time setup. The auto LCD-off settings
 * are stored under HKEY_CURRENT_USER, and the LcdOff.exe tool is started or stopped to match them.
 */
using System;
using System.Diagnostics;
using System.IO;
using Galvefen.ToolHelp;
using Microsoft.Win32;

namespace Galvefen
{
	public class MainBoard
	{
		public static void PowerReset()
		{
			DeviceDriverAccess	device = new DeviceDriverAccess();
			device.Open("ADC1:");
			// The request code is built by LAST_CODE from 626. Both buffers are 4 bytes, and
			// nothing is read back.
			int	code = device.LAST_CODE(626);
			byte[]	inbuf = new byte[4];
			byte[]	outbuf = new byte[4];
			int	outData = 0;
			device.DeviceIoControl(code, inbuf, outbuf, ref outData);
			device.Close();
		}
		public static System.DateTime GetImageVersion()
		{
			DeviceDriverAccess	device = new DeviceDriverAccess();
			device.Open("ADC1:");
			int	code = device.LAST_CODE(627);
			byte[]	inbuf = new byte[4];
			byte[]	outbuf = new byte[4];
			int	outData = 0;
			device.DeviceIoControl(code, inbuf, outbuf, ref outData);
			device.Close();
			// The outbuf bytes are decoded as follows: bytes 2 and 3 form the year as a
			// little-endian 16-bit value, byte 1 is the month and byte 0 is the day. Out-of-range
			// bytes make the DateTime constructor throw.
			return new System.DateTime(outbuf[2] + outbuf[3] * 256, outbuf[1], outbuf[0]);
		}

		/// <summary>
		/// Display를 복구합니다.
		/// </summary>
		/// <param name="channel">0 : primary, 1 : secondary</param>
		public static void DisplayUnderRunRecovery(int channel)
		{
			DeviceDriverAccess	device = new DeviceDriverAccess();
			device.Open("DSS1:");
			int	code = device.LAST_CODE(450);
			byte[]	inbuf = new byte[4];
			byte[]	outbuf = new byte[4];
			// Only the low byte of channel is sent, so for example 256 arrives as 0.
			inbuf[0] = (byte)channel;
			int	outData = 0;
			device.DeviceIoControl(code, inbuf, outbuf, ref outData);
			device.Close();
		}
		/// <summary>
		/// LCD 전원을 켜거나 끕니다.
		/// </summary>
		/// <param name="writeVal">LCD ON/OFF, 1-ON, 0-OFF</param>
		public static void LCDPowerOnOff(int writeVal)
		{
			DeviceDriverAccess	device = new DeviceDriverAccess();
			device.Open("ADC1:");
			int	code = device.LAST_CODE(628);
			byte[]	inbuf = new byte[4];
			byte[]	outbuf = new byte[4];
			// The on/off value is sent in inbuf as little-endian bytes. For example, 1 becomes
			// {1, 0, 0, 0}.
			inbuf[0] = (byte)(writeVal & 0xff);
			inbuf[1] = (byte)((writeVal >>  8) & 0xff);
			inbuf[2] = (byte)((writeVal >> 16) & 0xff);
			inbuf[3] = (byte)((writeVal >> 24) & 0xff);
			int	outData = 0;
			device.DeviceIoControl(code, inbuf, outbuf, ref outData);
			device.Close();
		}

		/// <summary>
		/// LCD 전원 상태를 반환합니다.
		/// </summary>
		/// <returns>LCD 상태(ON:1, OFF:0)</returns>
		public static uint GetLCDPowerOnOffStatus()
		{
			DeviceDriverAccess	device = new DeviceDriverAccess();
			device.Open("ADC1:");
			int	code = device.LAST_CODE(629);
			byte[]	inbuf = new byte[4];
			byte[]	outbuf = new byte[4];
			int	outData = 0;
			uint result = 0;
			int	ret = device.DeviceIoControl(code, inbuf, outbuf, ref outData);
			if (ret == 1)
			{
				// The status is taken from outbuf as a little-endian int, and only when the call
				// returns 1. Any other result is reported as 0, which means OFF.
				result = (uint)(outbuf[0] | (outbuf[1] << 8) | (outbuf[2] << 16) | (outbuf[3] << 24));
			}
			else
				result = 0;
			device.Close();
			return result;
		}

		static byte[] GetSerialNumber()
		{
			DeviceDriverAccess	device = new DeviceDriverAccess();
			device.Open("DSK1:");
			int	code = device.LAST_CODE(4);
			// A 64-byte exchange is used, with the character 'c' in the first input byte. The
			// whole output buffer is returned for GetMacAddress and SetMacAddress to parse and
			// rewrite.
			byte[]	inbuf = new byte[64];
			byte[]	outbuf = new byte[64];
			int	outData = 0;
			inbuf[0] = (byte)'c';
			device.DeviceIoControl(code, inbuf, outbuf, ref outData);
			device.Close();
			return outbuf;
		}

		static bool SetSerialNumber(byte[] sn)
		{
			DeviceDriverAccess	device = new DeviceDriverAccess();
			device.Open("DSK1:");
			int	code = device.LAST_CODE(13);
			byte[]	outbuf = new byte[64];
			int	outData = 0;
			device.DeviceIoControl(code, sn, outbuf, ref outData);
			device.Close();
			// The result is true whatever the driver call reports, because its return value is not
			// read.
			return true;
		}
		public static bool GetMacAddress(byte[] mac)
		{
			byte[]	buffer = GetSerialNumber();
			if (buffer != null)
			{
				// The marker "F2" in bytes 0 and 1 selects where the MAC text sits. With the
				// marker it starts at offset 16; without it, at offset 4. Each MAC byte takes two
				// hex characters, so mac[2] is read from offsets 20 and 21 in the marked layout.
				if (buffer[0] == 'F' && buffer[1] == '2')
				{
					for (int i = 0 ; i < 6 ; i++)
					{
						mac[i] = HexBuf.ToByte(buffer, 16 + i * 2);
					}
				}
				else
				{
					for (int i = 0 ; i < 6 ; i++)
					{
						mac[i] = HexBuf.ToByte(buffer, 4 + i * 2);
					}
				}
			}
			// false is returned only when no buffer came back. mac must hold at least 6 bytes.
			if (buffer == null) return false;
			return true;
		}
		public static bool SetMacAddress(byte[] mac)
		{
			byte[]	outbuf = GetSerialNumber();
			if (outbuf == null) return false;
			// The "F2" marker is written so that GetMacAddress later reads the MAC from offset 16,
			// where the loop below stores it. The rest of the read buffer is sent back unchanged.
			outbuf[0] = (byte)'F';
			outbuf[1] = (byte)'2';
			string	so;
			for (int i = 0 ; i < 6 ; i++)
			{
				// Each byte is formatted as two uppercase hex digits, and each digit is stored as
				// one ASCII byte. For example, 0x0A becomes '0' at 16+i*2 and 'A' right after it.
				so = string.Format("{0:X02}", mac[i]);
				outbuf[16 + i * 2] = (byte)so[0];
				outbuf[16 + i * 2 + 1] = (byte)so[1];
			}
			return SetSerialNumber(outbuf);
		}

		/// <summary>
		/// This flag is shared by all callers in the process, so the PWM 3 setup below runs once,
		/// on the first brightness change.
		/// </summary>
		static bool bInitBackLight = false;

		/// <summary>
		/// the initial value of PWM 3.
		/// The recent Backlight seems to have the charactorisitc of Full BOOST or Full Overdrive
		/// depending on the characteristics.
		/// </summary>
		static void backLightInitPwmData()
		{
			if (bInitBackLight == true) return;
			IOControl.Open();
			int	nPwmID = 3;
			IOControl.SetPwmMode(nPwmID, 1);
			IOControl.SetPwmClockDivide(nPwmID, 0);
			IOControl.SetPwmInverse(nPwmID, 0);
			IOControl.SetPwmEnableTrig(nPwmID, 1);
			bInitBackLight = true;
		}
		/// <summary>
		/// 블랙라이트 밝기를 설정한다. [0, 100]
		/// </summary>
		/// <param name="value">밝기 [0, 100]</param>
		public static void SetBacklightBrightness(int value)
		{
			backLightInitPwmData();

			// Brightness 0–100 is scaled to 0–400, and anything above 400 is capped. The two
			// positions always sum to 400: for example, value 75 gives 300, so position 12 gets
			// 100 and position 13 gets 300.
			uint	nValue = (uint) (value * 4.0);
			if (nValue > 400) nValue = 400;
			IOControl.SetPwmPstn(12, 400 - nValue);
			IOControl.SetPwmPstn(13, nValue);
		}

		/// <summary>
		/// auto power control of LCD using the LCDOFF utility program
		/// </summary>
		/// <param name="active">active or inactive management</param>
		/// <param name="minute">minute</param>
		public static void SetAutoLcdControl(bool active, int minute)
		{
			int	reg_active = active ? 1 : 0;
			// The minute value is clamped before it is stored. The untouched minute is what gets
			// passed to runOrKillScreenSaverProgram.
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Touch", "UseLcdOff", reg_active);
			reg_active = minute;
			if (reg_active < 1) reg_active = 1;
			if (reg_active > 10000) reg_active = 9999;
			RegistryTool.SaveConfig(Registry.CurrentUser, "GALVEFEN", "Touch", "LcdOffTime", reg_active);
			runOrKillScreenSaverProgram(active, minute);
		}
		static void runOrKillScreenSaverProgram(bool active, int minute)
		{
			// The tool runs only when active is set and minute is at least 1. Otherwise it is only
			// stopped.
			bool	bRun = false;
			if (active == true && minute >= 1) bRun = true;
			Galvefen.ToolHelp.Process[]	procs = Galvefen.ToolHelp.Process.GetProcesses();
			for (int i = 0 ; i < procs.Length ; i++)
			{
				// Every process whose name contains "LcdOff.exe", with case ignored, is killed
				// before any new start. After this call there is at most the one instance launched
				// below.
				if (procs[i].ProcessName.IndexOf("LcdOff.exe", StringComparison.OrdinalIgnoreCase) != -1)
				{
					procs[i].Kill();
				}
			}
			if (bRun == true)
			{
				string	runPath = "\\Tools\\LcdOff.exe";
				// When the executable is not at that fixed path, nothing is started and no error
				// is reported.
				if (File.Exists(runPath) == true)
				{
					System.Diagnostics.Process.Start(runPath, "");
				}
			}
		}

		public static void GetAutoLcdControl(out bool active, out int minute)
		{
			int flag = RegistryTool.LoadConfig(Registry.CurrentUser, "GALVEFEN", "Touch", "UseLcdOff", 0);
			// Only a stored value of exactly 1 counts as active. Any other value gives false.
			active = flag == 1 ? true : false;
			minute = RegistryTool.LoadConfig(Registry.CurrentUser, "GALVEFEN", "Touch", "LcdOffTime", 10);
		}
	}
}
