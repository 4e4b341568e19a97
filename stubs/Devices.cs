// Stand-in for the panel's board drivers (ADC1:, DSS1:, DSK1:) and its PWM controller.
// Nothing here touches hardware: the stand-in keeps what it was sent (LCD state, serial number
// block) for the life of the process and answers from that; the PWM requests are only logged.
// It prints one line per request to standard error.
using System;

namespace Galvefen
{
	/// <summary>
	/// Stand-in for a stream driver opened by name and driven with DeviceIoControl.
	/// </summary>
	public class DeviceDriverAccess
	{
		/// <summary>The date of the panel image that this stand-in reports (request 627).</summary>
		public static readonly DateTime ImageDate = new DateTime(2013, 4, 22);

		static int lcdState = 1;
		// A fresh serial number block: the MAC address 00:1B:C5:0A:12:F3 as hex text at offset 4.
		static byte[] serialBlock = CreateSerialBlock("SN01001BC50A12F3");

		string sName = "";

		static byte[] CreateSerialBlock(string text)
		{
			byte[] block = new byte[64];
			for (int i = 0; i < text.Length; i++) block[i] = (byte)text[i];
			return block;
		}

		public void Open(string name)
		{
			sName = name;
		}

		public void Close()
		{
		}

		/// <summary>Builds the control code of request n, as CTL_CODE(FILE_DEVICE_UNKNOWN, n, METHOD_BUFFERED, FILE_ANY_ACCESS).</summary>
		public int LAST_CODE(int n)
		{
			return (0x22 << 16) | (n << 2);
		}

		public int DeviceIoControl(int code, byte[] inbuf, byte[] outbuf, ref int outData)
		{
			int request = (code >> 2) & 0xfff;
			string what;
			if (sName == "ADC1:" && request == 626) what = "power reset";
			else if (sName == "ADC1:" && request == 627)
			{
				outbuf[0] = (byte)ImageDate.Day;
				outbuf[1] = (byte)ImageDate.Month;
				outbuf[2] = (byte)(ImageDate.Year & 0xff);
				outbuf[3] = (byte)(ImageDate.Year >> 8);
				what = "image date " + ImageDate.ToString("yyyy-MM-dd");
			}
			else if (sName == "ADC1:" && request == 628)
			{
				lcdState = BitConverter.ToInt32(inbuf, 0);
				what = "LCD power " + lcdState;
			}
			else if (sName == "ADC1:" && request == 629)
			{
				Array.Copy(BitConverter.GetBytes(lcdState), outbuf, 4);
				what = "LCD status " + lcdState;
			}
			else if (sName == "DSS1:" && request == 450) what = "display under-run recovery, channel " + inbuf[0];
			else if (sName == "DSK1:" && request == 4)
			{
				Array.Copy(serialBlock, outbuf, Math.Min(serialBlock.Length, outbuf.Length));
				what = "serial number read";
			}
			else if (sName == "DSK1:" && request == 13)
			{
				serialBlock = (byte[])inbuf.Clone();
				what = "serial number written";
			}
			else what = "unknown request";
			Console.Error.WriteLine("{0} {1}: {2}", sName, request, what);
			outData = 0;
			return 1;
		}
	}

	/// <summary>
	/// Stand-in for the PWM controller that drives the backlight.
	/// </summary>
	public class IOControl
	{
		static void Log(string format, params object[] args)
		{
			Console.Error.WriteLine("PWM " + format, args);
		}

		public static void Open()
		{
			Log("open");
		}

		public static void SetPwmMode(int id, int mode)
		{
			Log("{0} mode {1}", id, mode);
		}

		public static void SetPwmClockDivide(int id, int divide)
		{
			Log("{0} clock divide {1}", id, divide);
		}

		public static void SetPwmInverse(int id, int inverse)
		{
			Log("{0} inverse {1}", id, inverse);
		}

		public static void SetPwmEnableTrig(int id, int enable)
		{
			Log("{0} enable {1}", id, enable);
		}

		public static void SetPwmPstn(int channel, uint position)
		{
			Log("{0} position {1}", channel, position);
		}
	}
}
