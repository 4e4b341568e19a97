using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CompactNetTools
{
	/// <summary>
	/// Values of the key path\key under HKEY_CURRENT_USER.
	/// </summary>
	public class RegistryTool
	{
		public static string LoadConfig(string path, string key, string name, string def)
		{
			return Galvefen.RegistryTool.LoadConfig(Registry.CurrentUser, path, key, name, def);
		}

		public static int LoadConfig(string path, string key, string name, int def)
		{
			return Galvefen.RegistryTool.LoadConfig(Registry.CurrentUser, path, key, name, def);
		}

		/// <summary>Kept as 1 or 0.</summary>
		public static bool LoadConfig(string path, string key, string name, bool def)
		{
			return Galvefen.RegistryTool.LoadConfig(Registry.CurrentUser, path, key, name, def ? 1 : 0) != 0;
		}

		public static void SaveConfig(string path, string key, string name, string value)
		{
			Galvefen.RegistryTool.SaveConfig(Registry.CurrentUser, path, key, name, value);
		}

		public static void SaveConfig(string path, string key, string name, int value)
		{
			Galvefen.RegistryTool.SaveConfig(Registry.CurrentUser, path, key, name, value);
		}

		public static void SaveConfig(string path, string key, string name, bool value)
		{
			Galvefen.RegistryTool.SaveConfig(Registry.CurrentUser, path, key, name, value ? 1 : 0);
		}
	}

	/// <summary>
	/// Sends printer commands and data on a connected socket.
	/// </summary>
	public class SocketDataPublic
	{
		/// <summary>The raw printing port.</summary>
		public static int nServicePort = 9100;

		/// <summary>
		/// Sends str as bytes, with ESC (0x1B) in front when bEscape is set. bEnd marks a command
		/// that ends a block; each send here is already complete, so it needs nothing more.
		/// Returns the bytes sent, 0 on failure.
		/// </summary>
		public static int sendStringPacket(Socket socket, string str, bool bEscape, bool bEnd)
		{
			byte[] data = Encoding.ASCII.GetBytes(str);
			return sendBytePacket(socket, data, data.Length, bEscape, bEnd);
		}

		public static int sendBytePacket(Socket socket, byte[] data, int length, bool bEscape, bool bEnd)
		{
			byte[] packet = new byte[length + (bEscape ? 1 : 0)];
			if (bEscape) packet[0] = 0x1B;
			Array.Copy(data, 0, packet, bEscape ? 1 : 0, length);
			try
			{
				return socket.Send(packet);
			}
			catch (SocketException)
			{
				return 0;
			}
		}
	}

	public class Dialog
	{
		/// <summary>Places the dialog in the middle of the screen.</summary>
		public static void CenterDialog(Form form)
		{
			System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
			form.Location = new System.Drawing.Point((screen.Width - form.Width) / 2, (screen.Height - form.Height) / 2);
		}
	}
}
