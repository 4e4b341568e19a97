/*
 * Renders one page through a PrintPage handler into a 24-bit bitmap and streams it over TCP to a
 * network printer, as command strings followed by row-by-row raster data. Print fills the page
 * white, calls the handler, then hands the bitmap to PrintOneBitmap, which opens the socket, sends
 * the raster and closes the socket. sendRasterGraphicRealData copies the pixels out, rotating them
 * for landscape, and sends the job header in a fixed order. It then turns each row into dithered
 * one-bit mono, dithered one-bit colour planes, or three-byte colour, encodes it, and sends a size
 * command before its bytes. The socket field and the static connection flag are shared by all send
 * helpers, so those helpers work only between socketConnect and sockConnectionClose.
 */
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CompactNetTools;

namespace DialogClipBoardPrint
{
	public delegate void PrintPageEventHandler(object sender, PrintPageEventArgs e);

	public class PrintDocument {

		private PageSettings _DefaultPageSettings;
		public string DocumentName;
		public PrinterSettings PrinterSettings = new PrinterSettings();
		private Socket sClientSocket = null;
		/// <summary>
		/// Selects the row encoding used by EncodingData and announced by SendCompressionMode; 1
		/// means run-length pairs, and any other value sends rows unchanged.
		/// </summary>
		private int nCompression = 1;

		/// <summary>
		/// Single-bit masks for the eight pixels of an output byte, leftmost pixel in the high bit,
		/// indexed by x % 8.
		/// </summary>
		private byte[] mask = {0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01};
		/// <summary>
		/// Indexed [level, y % 8] with the level running 0 to 63; each byte is tested against
		/// mask[x % 8], so a pixel's dot depends on its level and on its place in an 8 by 8 cell.
		/// </summary>
		private byte[,] DITHER_TABLE = {
				{0x00,0x00,0x00,0x00,0x00,0x00,0x00,0x00},
				{0x80,0x00,0x00,0x00,0x00,0x00,0x00,0x00},
				{0x80,0x00,0x00,0x00,0x08,0x00,0x00,0x00},
				{0x88,0x00,0x00,0x00,0x08,0x00,0x00,0x00},
				{0x88,0x00,0x00,0x00,0x88,0x00,0x00,0x00},
				{0x88,0x00,0x20,0x00,0x88,0x00,0x00,0x00},
				{0x88,0x00,0x20,0x00,0x88,0x00,0x02,0x00},
				{0x88,0x00,0x22,0x00,0x88,0x00,0x02,0x00},
				{0x88,0x00,0x22,0x00,0x88,0x00,0x22,0x00},
				{0x88,0x00,0xA2,0x00,0x88,0x00,0x22,0x00},
				{0x88,0x00,0xA2,0x00,0x88,0x00,0x2A,0x00},
				{0x88,0x00,0xAA,0x00,0x88,0x00,0x2A,0x00},
				{0x88,0x00,0xAA,0x00,0xA8,0x00,0x2A,0x00},
				{0x8A,0x00,0xAA,0x00,0xA8,0x00,0x2A,0x00},
				{0x8A,0x00,0xAA,0x00,0xA8,0x00,0xAA,0x00},
				{0xAA,0x00,0xAA,0x00,0xA8,0x00,0xAA,0x00},
				{0xAA,0x00,0xAA,0x00,0xAA,0x00,0xAA,0x00},
				{0xAA,0x40,0xAA,0x00,0xAA,0x00,0xAA,0x00},
				{0xAA,0x40,0xAA,0x00,0xAA,0x04,0xAA,0x00},
				{0xAA,0x44,0xAA,0x00,0xAA,0x04,0xAA,0x00},
				{0xAA,0x44,0xAA,0x00,0xAA,0x44,0xAA,0x00},
				{0xAA,0x44,0xAA,0x10,0xAA,0x44,0xAA,0x00},
				{0xAA,0x44,0xAA,0x10,0xAA,0x44,0xAA,0x01},
				{0xAA,0x44,0xAA,0x11,0xAA,0x44,0xAA,0x01},
				{0xAA,0x44,0xAA,0x11,0xAA,0x44,0xAA,0x11},
				{0xAA,0x45,0xAA,0x11,0xAA,0x44,0xAA,0x11},
				{0xAA,0x45,0xAA,0x11,0xAA,0x54,0xAA,0x11},
				{0xAA,0x55,0xAA,0x11,0xAA,0x55,0xAA,0x11},
				{0xAA,0x55,0xAA,0x51,0xAA,0x55,0xAA,0x11},
				{0xAA,0x55,0xAA,0x51,0xAA,0x55,0xAA,0x15},
				{0xAA,0x55,0xAA,0x55,0xAA,0x55,0xAA,0x15},
				{0xAA,0x55,0xAA,0x55,0xAA,0x55,0xAA,0x55},
				{0xEA,0x55,0xAA,0x55,0xAA,0x55,0xAA,0x55},
				{0xEA,0x55,0xAA,0x55,0xAE,0x55,0xAA,0x55},
				{0xEE,0x55,0xAA,0x55,0xAE,0x55,0xAA,0x55},
				{0xEE,0x55,0xAA,0x55,0xEE,0x55,0xAA,0x55},
				{0xEE,0x55,0xBA,0x55,0xEE,0x55,0xAA,0x55},
				{0xEE,0x55,0xBA,0x55,0xEE,0x55,0xAB,0x55},
				{0xEE,0x55,0xBA,0x55,0xEE,0x55,0xBB,0x55},
				{0xEE,0x55,0xBB,0x55,0xEE,0x55,0xBB,0x55},
				{0xEE,0x55,0xFB,0x55,0xEE,0x55,0xBB,0x55},
				{0xEE,0x55,0xFB,0x55,0xEE,0x55,0xBF,0x55},
				{0xEE,0x55,0xFF,0x55,0xEE,0x55,0xBF,0x55},
				{0xEE,0x55,0xFF,0x55,0xEE,0x55,0xFF,0x55},
				{0xFE,0x55,0xFF,0x55,0xEE,0x55,0xFF,0x55},
				{0xFE,0x55,0xFF,0x55,0xEF,0x55,0xFF,0x55},
				{0xFF,0x55,0xFF,0x55,0xEF,0x55,0xFF,0x55},
				{0xFF,0x55,0xFF,0x55,0xFF,0x55,0xFF,0x55},
				{0xFF,0xD5,0xFF,0x55,0xFF,0x55,0xFF,0x55},
				{0xFF,0xD5,0xFF,0x55,0xFF,0x5D,0xFF,0x55},
				{0xFF,0xDD,0xFF,0x55,0xFF,0x5D,0xFF,0x55},
				{0xFF,0xDD,0xFF,0x55,0xFF,0xDD,0xFF,0x55},
				{0xFF,0xDD,0xFF,0x75,0xFF,0xDD,0xFF,0x55},
				{0xFF,0xDD,0xFF,0x75,0xFF,0xDD,0xFF,0x57},
				{0xFF,0xDD,0xFF,0x77,0xFF,0xDD,0xFF,0x57},
				{0xFF,0xDD,0xFF,0x77,0xFF,0xDD,0xFF,0x77},
				{0xFF,0xDD,0xFF,0xF7,0xFF,0xDD,0xFF,0x77},
				{0xFF,0xDD,0xFF,0xF7,0xFF,0xDD,0xFF,0x7F},
				{0xFF,0xDD,0xFF,0xFF,0xFF,0xDD,0xFF,0x7F},
				{0xFF,0xDD,0xFF,0xFF,0xFF,0xDD,0xFF,0xFF},
				{0xFF,0xFD,0xFF,0xFF,0xFF,0xDD,0xFF,0xFF},
				{0xFF,0xFD,0xFF,0xFF,0xFF,0xDF,0xFF,0xFF},
				{0xFF,0xFF,0xFF,0xFF,0xFF,0xDF,0xFF,0xFF},
				{0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF}};

		public PageSettings DefaultPageSettings 
		{
			get { return _DefaultPageSettings; }
			// Links the assigned settings to this document's PrinterSettings, so assigning null
			// throws at this dereference. Print reads Bounds and Landscape from here, so this must
			// be set before Print.
			set 
			{
				_DefaultPageSettings = value;
				_DefaultPageSettings.PrinterSettings = this.PrinterSettings;
			}
		}

		public event PrintPageEventHandler PrintPage {
			// Add and remove lock on the instance, so concurrent subscribers do not lose each
			// other's delegates.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{ 
				this.printPageHandler = (PrintPageEventHandler)System.Delegate.Combine (this.printPageHandler, value); 
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{ 
				this.printPageHandler = (PrintPageEventHandler)System.Delegate.Remove (this.printPageHandler, value); 
			}
		}
	        private PrintPageEventHandler printPageHandler;
		/// <summary>
		/// Static, so the connection state is shared by every PrintDocument; socketConnect sets it
		/// and sockConnectionClose clears it.
		/// </summary>
		public static bool bSockConnect = false;

		public void Print() {
			if (printPageHandler == null)
				return;

			// Only the first subscriber is invoked below, with a null sender; later handlers are
			// not called.
			Delegate [] handlers = printPageHandler.GetInvocationList();
			if (handlers.Length == 0) {
				return;
			}
			GC.Collect();

			Rectangle emptyBounds = new Rectangle();
			// The page is drawn at the bounds' pixel size in the 24-bit layout that
			// sendRasterGraphicRealData reads as three bytes per pixel.
			Bitmap bitmap = new Bitmap(DefaultPageSettings.Bounds.Width, DefaultPageSettings.Bounds.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
			System.Drawing.Brush brush = new SolidBrush(System.Drawing.Color.White);
			// Both bounds arguments are empty rectangles, so the handler learns the page size only
			// through DefaultPageSettings.
			PrintPageEventArgs printPageEvent = new PrintPageEventArgs(graphics, emptyBounds, emptyBounds, DefaultPageSettings);
			// White background first, so anything the handler leaves undrawn prints blank.
			graphics.FillRectangle(brush, 0, 0, DefaultPageSettings.Bounds.Width, DefaultPageSettings.Bounds.Height);

			((PrintPageEventHandler) handlers [0])(null, printPageEvent);
			brush.Dispose();
			// The graphics object is released before the bitmap is passed on, because the bitmap
			// is then locked and disposed.
			graphics.Dispose();
			PrintOneBitmap(ref bitmap);
		}


		/// <summary>
		/// Takes over the bitmap: it is disposed here on the failure path or inside
		/// sendRasterGraphicRealData, and the socket is closed on both paths.
		/// </summary>
		private void PrintOneBitmap(ref Bitmap bitmap) {
			socketConnect();

			if (!bSockConnect) {
				String strMsg = String.Format("Cannot connect to Printer\nPlease check address.\nPrint Name={0}\nIP={1}",
						PrinterSettings.PrinterName, PrinterSettings.Device);
				MessageBox.Show(strMsg, "Print Error");
				sockConnectionClose(0);
				bitmap.Dispose();
			} else {
				// nColor 1 selects colour and nPrinterType 1 selects the three-plane colour
				// format; any other values give mono or three-byte colour.
				if (!sendRasterGraphicRealData(0, 
						0, 
						PrinterSettings.Dpi, 
						ref bitmap, 
						DefaultPageSettings.Landscape,
						PrinterSettings.nColor == 1, 
						PrinterSettings.nPrinterType == 1))
					MessageBox.Show(String.Format("Cannot send to Printer\nPrint Name={0}\nIP={1}",
							PrinterSettings.PrinterName, PrinterSettings.Device), "Print Error");
				sockConnectionClose(0);
			}			
		}

		private void socketConnect() {
			sClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

			// A name that does not resolve fails like a refused Connect: bSockConnect = false.
			// The first resolved address is used.
			try {
				IPHostEntry hostEntry = Dns.Resolve(PrinterSettings.Device);
				IPAddress address = hostEntry.AddressList[0];
				// The port comes from SocketDataPublic.nServicePort, not from the printer
				// settings.
				IPEndPoint remoteEndPoint = new IPEndPoint(address, SocketDataPublic.nServicePort);

				sClientSocket.Connect(remoteEndPoint);
				bSockConnect = true;
			} catch {
				/* Cannot connect */
				bSockConnect = false;
			}
		}
		/// <summary>
		/// waitTime is not read; the socket is closed directly and the shared flag cleared.
		/// </summary>
		private void sockConnectionClose(int waitTime) {
			/* WinCE cannot use Shutdown */
			sClientSocket.Close();
			bSockConnect = false;
		}
		/* Send Compression Mode */
		private bool SendCompressionMode() {
			// With nCompression 1 this sends "*b1M".
			String strMsg = String.Format("*b{0}M", nCompression);

			if (SocketDataPublic.sendStringPacket(sClientSocket, strMsg, true, true) == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Announces the byte count of the row data that follows; this form is used for mono rows,
		/// three-byte colour rows and the last colour plane.
		/// </summary>
		private bool SendDataSizeW(int size) {
			String strMsg = String.Format("*b{0}W", size);

			if (SocketDataPublic.sendStringPacket(sClientSocket, strMsg,
						true, false) == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Same as SendDataSizeW with the V form, used for colour planes 0 and 1 so they precede
		/// the plane sent with W.
		/// </summary>
		private bool SendDataSizeV(int size) {
			String strMsg = String.Format("*b{0}V", size);

			if (SocketDataPublic.sendStringPacket(sClientSocket, strMsg,
						true, false) == 0)
				return false;

			return true;
		}

		/* Data encoding */
		private int EncodingData(byte[] target, byte[] source, int size) {
			// Writes (count-1, value) pairs; for example AA AA AA 00 becomes 02 AA 00 00. Each
			// input byte adds at most two output bytes, so target needs 2 * size bytes.
			int enc_size = 0;
			int i;

			if (nCompression == 1) {
				byte p_char = source[0];
				int dup_cnt = 1;

				for (i = 1; i < size; i++) {
					if (p_char == source[i]) {
						// Runs are capped at 256: the 257th equal byte flushes FF and the value
						// and starts a new run, so the count byte never overflows.
						if (dup_cnt == 256) {
							target[enc_size++] = ((byte)(dup_cnt-1));
							target[enc_size++] = p_char;
							dup_cnt = 0;
						}
						dup_cnt++;
					} else {
						target[enc_size++] = ((byte)(dup_cnt-1));
						target[enc_size++] = p_char;
						p_char = source[i];
						dup_cnt = 1;
					}
				}
				// The last run is always flushed, so even a size of 0 emits one pair built from
				// source[0].
				target[enc_size++] = ((byte)(dup_cnt-1));
				target[enc_size++] = p_char;
				return enc_size;

			} else { /* No Compress Mode */
				System.Array.Copy(source, 0, target, 0, size);
				return size;
			}
		}

		private bool sendRasterGraphicRealData(int x, int y, int dpi, ref Bitmap bm, 
				bool bLandScape,
				bool bColor,  bool bDeskJet) {
			byte[] data;
			int width;
			int height; 
			int stride;		
			Rectangle r;
			System.Drawing.Imaging.BitmapData bmpData;

			if (bLandScape) {
				/* Rotate 90 degrees */
				r = new Rectangle(0, 0, bm.Width, bm.Height);
				bmpData = bm.LockBits(r, System.Drawing.Imaging.ImageLockMode.ReadOnly, 
						System.Drawing.Imaging.PixelFormat.Format24bppRgb);
				data = new byte[bmpData.Stride * bm.Height];
				System.Runtime.InteropServices.Marshal.Copy(bmpData.Scan0, data, 0, data.Length);
				bm.UnlockBits(bmpData);

				int swap_width = bm.Height;
				int swap_height = bm.Width;
				// Rotated rows are padded to a multiple of four bytes; width 5 gives 15 + 3 = 18,
				// and /4*4 makes 16.
				int swap_stride = ( swap_width * 3 + 3) / 4 * 4;

				/* Dispose of bitmap */
				bm.Dispose();
				bm = null;
				GC.Collect();

				/* make rotation data */
				byte[] rotation_data = new byte[swap_stride*swap_height];
				// Output pixel (x, y) takes source row swap_width-1-x, column y. For a 2 by 3
				// source, output (0,0) comes from the bottom-left source pixel and output (2,0)
				// from the top-left one, a quarter turn clockwise.
				for(y = 0;  y < swap_height; y++) {
					for(x = 0; x < swap_width; x++) {
						rotation_data[y*swap_stride+x*3] =data[(swap_width-1-x)*bmpData.Stride+y*3];
						rotation_data[y*swap_stride+x*3+1] =data[(swap_width-1-x)*bmpData.Stride+y*3+1];
						rotation_data[y*swap_stride+x*3+2] =data[(swap_width-1-x)*bmpData.Stride+y*3+2];
					}
				}

				/* swap width and height */
				width = swap_width;
				height = swap_height;
				stride = swap_stride;
				data = rotation_data;
				// The loops reused x and y, so they are reset here, and the start command gets 0,0
				// in landscape whatever was passed in.
				x = 0;
				y = 0;
			} else {
				r = new Rectangle(0, 0, bm.Width, bm.Height);
				bmpData = bm.LockBits(r, System.Drawing.Imaging.ImageLockMode.ReadOnly, 
						System.Drawing.Imaging.PixelFormat.Format24bppRgb);

				data = new byte[bmpData.Stride * bm.Height];
				System.Runtime.InteropServices.Marshal.Copy(bmpData.Scan0, data, 0, data.Length);
				bm.UnlockBits(bmpData);

				stride = bmpData.Stride;
				width = bm.Width;
				height = bm.Height;

				/* Dispose of bitmap */
				bm.Dispose();
				bm = null;
				GC.Collect();
			}
			GC.Collect();

			// buffer holds one prepared row, at most width*3 bytes for three-byte colour;
			// compBuffer holds its encoding, at most twice that.
			byte[] buffer  = new byte[width*4];
			byte[] compBuffer = new byte[width*8];

			// Header order: reset, orientation, colour setup, start position, resolution, *r0F,
			// width, *r1A, *b0Y, compression mode. Any failed send returns false, and the caller
			// then closes the socket.
			if (SocketDataPublic.sendStringPacket(sClientSocket, "E", true, true) == 0)
				return false;
			if (sendRasterPageOrientationMode(bLandScape, bDeskJet) == false) 
				return false;
			if (sendRasterColorSetting(bColor, bDeskJet) == false) 
				return false;
			if (sendRasterStartCommand(x, y) == false) 
				return false;
			if (sendRasterDpiCommand(dpi) == false) 
				return false;
			if (SocketDataPublic.sendStringPacket(sClientSocket, "*r0F", true, false) == 0)
				return false;
			if (sendRasterWidthHeightCommand(width, height) == false) 
				return false;
			if (SocketDataPublic.sendStringPacket(sClientSocket, "*r1A", true, false) == 0)
				return false;
			if (SocketDataPublic.sendStringPacket(sClientSocket, "*b0Y", true, false) == 0)
				return false;
			if (SendCompressionMode() == false)
				return false;

			// Bytes per converted row: one bit per pixel for mono and for each colour plane, three
			// bytes per pixel for three-byte colour.
			int one_row_bytes = GetOneRowBytes(width, bColor, bDeskJet);
			for (int row = 0; row < height; row++) {
				int csize;
				if (bColor == true) {
					if (bDeskJet == true) {
						// Each row goes out as planes 0, 1, 2 in order; the continue skips the
						// single send at the loop bottom, because each plane has already been
						// sent.
						for (int plane = 0; plane < 3; plane++) {
							fillRasterColorPlaneDataToByteBuf(ref buffer, 0, 
									row, 
									plane, data, row*stride, width);
							csize = EncodingData(compBuffer, buffer, one_row_bytes);
							if (plane == 2)
								SendDataSizeW(csize);
							else
								SendDataSizeV(csize);

							if (SocketDataPublic.sendBytePacket(sClientSocket, compBuffer, 
										csize, false, false) == 0) 
								return false;
						}
						continue;
					} else {
						fillRasterColorDataToByteBuf(ref buffer, 0, 
								row, 
								data, row*stride, width);
						csize = EncodingData(compBuffer, buffer, one_row_bytes);
						SendDataSizeW(csize);
					}
				} else {
					fillRasterBlackDataToByteBuf(ref buffer, 0,
							row, 
							data, row*stride, width);
					csize = EncodingData(compBuffer, buffer, one_row_bytes);
					SendDataSizeW(csize);
				}

				// Mono and three-byte colour rows are sent here, after their size command.
				if (SocketDataPublic.sendBytePacket(sClientSocket, compBuffer,
							csize, false, false) == 0) 
					return false;
			}

			/* Data Termination and End of LineWork Mode*/
			if (SocketDataPublic.sendStringPacket(sClientSocket, "*rC", true, false) == 0)
				return false;
			if (SocketDataPublic.sendStringPacket(sClientSocket, "E", true, true) == 0)
				return false;
			/* Reset */

			return true;
		}

		private bool sendRasterPageOrientationMode(bool bLandScape, bool bDeskJet) {
			String strMsg = "";

			// Landscape is announced only to non-DeskJet printers; the pixels are rotated either
			// way, so a DeskJet gets the rotated image in portrait mode.
			if (bLandScape && !bDeskJet) {
				strMsg = String.Format("&l1O");
			} else {
				strMsg = String.Format("&l0O");
			}
			if (SocketDataPublic.sendStringPacket(sClientSocket, strMsg, true, false) == 0)
				return false;
			return true;
		}

		private bool sendRasterColorSetting(bool bColor, bool bDeskJet) {
			byte[] msg = new byte[100];
			int i;

			// Mono needs no colour setup, so this succeeds without sending anything.
			if (!bColor)
				return true;
			msg[0] = 0x2A;	/* * */
			// The two printer types get different colour setup commands, four bytes for the plane
			// format and ten for the other; i is the number of bytes sent.
			if (bDeskJet) {
				msg[1] = 0x72;	/* r */
				msg[2] = 0x33;	/* 3 */
				msg[3] = 0x55;	/* U */
				i = 4;
			} else {
				msg[1] = 0x76;	/* v */
				msg[2] = 0x36;	/* 6 */
				msg[3] = 0x57;	/* W */
				msg[4] = 0x00;
				msg[5] = 0x03;
				msg[6] = 0x00;
				msg[7] = 0x08;
				msg[8] = 0x08;
				msg[9] = 0x08;
				i = 10;
			}

			if (SocketDataPublic.sendBytePacket(sClientSocket, msg, 
						i, true, true) == 0)
				return false;
			return true;
		}


		public bool sendRasterStartCommand(int x,int y) {
			// Alignment 0 leaves the numbers plain, so 0,0 gives "*p0x0Y".
			String strMsg = String.Format("*p{0,0}x{1,0}Y", x, y);

			if (SocketDataPublic.sendStringPacket(sClientSocket, strMsg, true, false) == 0)
				return false;
			return true;
		}

		private bool sendRasterDpiCommand(int dpi) {
			// Resolutions outside this list fall back to 150, so 400 is sent as "*t150R"; the
			// bitmap itself is not rescaled.
			switch (dpi) {
				case 75:
				case 100:
				case 150:
				case 200:
				case 300:
				case 600:
					break;
				default:
					dpi = 150;
					break;
			}

			String strMsg = String.Format("*t{0,0}R", dpi);

			if (SocketDataPublic.sendStringPacket(sClientSocket, strMsg, true, false) == 0)
				return false;
			return true;
		}

		/// <summary>
		/// Packs one mono row eight pixels per byte and returns the position after the last
		/// complete byte; a partial final byte is written but not counted.
		/// </summary>
		private int fillRasterBlackDataToByteBuf(ref byte[] data, int buf_pos, 
				int y, byte[] bytes, int bytes_pos, int width) {
			int dst_pos = buf_pos;
			for (int x = 0; x < width; x++) {
				byte b = bytes[bytes_pos+x*3+2];
				byte g = bytes[bytes_pos+x*3+1];
				byte r = bytes[bytes_pos+x*3];

				// Each byte is cleared at its first pixel, because the buffer is reused from the
				// previous row.
				if (( x % 8 ) == 0) {
					data[dst_pos] = 0x00;
				}
				// Weighted gray scaled to 0..63: each channel drops to 0..63 and the weights sum
				// to 100. For b = g = r = 128, each shift gives 32 and the level is 32.
				int val = ((b >> 2) * 30 + (g >> 2) * 59 + (r >> 2) * 11) / 100; 

				// A dot is set where the table bit is clear, the inverse of the pattern; for x =
				// 10 and y = 3 this tests DITHER_TABLE[level, 3] against mask[2], which is 0x20.
				if ((DITHER_TABLE[val, y%8] & mask[x%8]) > 0) {
					data[dst_pos] += 0;
				} else {
					data[dst_pos] += mask[x%8];
				}

				if ((x % 8) == 7)
					dst_pos++;
			}
			return dst_pos;
		}

		/// <summary>
		/// Copies the row as three bytes per pixel, reversing the byte order within each pixel
		/// (offset 2 first, offset 0 last); y is not read.
		/// </summary>
		private int fillRasterColorDataToByteBuf(ref byte[] data, int buf_pos,int y,	byte[] bytes, 
				int bytes_pos,int width) {
			int dst_pos = buf_pos;
			for (int x = 0; x < width; x++) {
				byte b = bytes[bytes_pos+x*3+2];
				byte g = bytes[bytes_pos+x*3+1];
				byte r = bytes[bytes_pos+x*3];

				data[dst_pos++] = b;
				data[dst_pos++] = g;
				data[dst_pos++] = r;
			}
			return dst_pos;
		}

		/// <summary>
		/// Builds one one-bit plane from a single channel: plane 0 takes the byte at offset 2,
		/// plane 1 offset 1, and any other plane offset 0.
		/// </summary>
		private int fillRasterColorPlaneDataToByteBuf(ref byte[] data, int buf_pos,
				int y,	int plane, byte[] bytes, int bytes_pos, int width) {
			byte b,g,r;
			int val = 0;
			int dst_pos = buf_pos;

			for (int x = 0; x < width; x++) {
				if (( x % 8 ) == 0) {
					data[dst_pos] = 0x00;
				}
				b = bytes[bytes_pos+x*3+2];
				g = bytes[bytes_pos+x*3+1];
				r = bytes[bytes_pos+x*3];

				switch (plane) {
					case 0:
						val = b;
						break;
					case 1:
						val = g;
						break;
					default:
						val = r;
						break;
				}

				// Here a dot is set where the table bit is set, the opposite of the mono path; a
				// channel value of 200 selects level 50.
				if ((DITHER_TABLE[val/4, y%8] & mask[x%8]) > 0) {
					data[dst_pos] += mask[x%8];
				} else {
					data[dst_pos] += 0;
				}

				if ((x % 8) == 7)
					dst_pos++;
			}
			return dst_pos;
		}

		private int GetOneRowBytes(int width, bool bColor, bool bDeskJet) {
			int val;
			if (bColor) {
				if(bDeskJet) {
					// (width + 7) / 8 rounds up to whole bytes, so 1700 pixels need 213 bytes.
					val = (width +7) / 8;
				} else {
					val = width*3;
				}
			} else {
				val = (width+7)/ 8; 	/* 1bit Monocro = 1Byte 8Dot */
			}
			return val;
		}

		private bool sendRasterWidthHeightCommand(int width,int height) {
			// Sends the row width in pixels, for example "*r1700S".
			String strMsg = String.Format("*r{0,0}S", width);

			if (SocketDataPublic.sendStringPacket(sClientSocket, strMsg, true, false) == 0)
				return false;
			return true;
		}
	}
}
