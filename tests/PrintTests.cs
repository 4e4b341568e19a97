/*
 * Tests the printing path that turns a PrintDocument page into a PCL raster job and sends it over
 * TCP to the printer chosen in the current user's registry, along with the dialogs that edit the
 * printer list and make that choice. Print opens its own loopback listener and stores its port in
 * SocketDataPublic.nServicePort, which the printing code connects to; Job then parses the bytes
 * received. The registry key is wiped before and after each test, so no printer list or choice
 * carries over between tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DialogClipBoardPrint;
using Microsoft.Win32;
using Xunit;
using PageSetupDialog = DialogClipBoardPrint.PageSetupDialog;
using PrintDialog = DialogClipBoardPrint.PrintDialog;

namespace Tests
{
	public class PrintTests : IDisposable
	{
		public PrintTests()
		{
			// Calling Dispose here clears any printers and choice left over from an earlier run.
			Dispose();
		}

		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\Galvefen.Print", false);
		}

		static void AddPrinter(string name, int dpi, int type, int color)
		{
			// Loads the saved list first, so each call adds a printer instead of replacing the
			// list. The device is the loopback address, and the port comes from nServicePort.
			PrinterSettingsList list = new PrinterSettingsList();
			list.LoadList();
			PrinterSettings ps = new PrinterSettings();
			ps.sPrinterName = name;
			ps.Device = "127.0.0.1";
			ps.Dpi = dpi;
			ps.nPrinterType = type;
			ps.nColor = color;
			list.arrayItems.Add(ps);
			list.SaveList();
		}

		static void Choose(string name)
		{
			// Saves the name as the selected printer, which later PrintDocument and dialog
			// instances read.
			CompactNetTools.RegistryTool.SaveConfig(@"Software\Galvefen.Print", "SelectedPrinter", "PrinterName", name);
		}

		/// <summary>A PCL job as commands ("E", "*r236S", ...) with the data that follows *b..W, *b..V and *v..W.</summary>
		class Job
		{
			public List<string> Commands = new List<string>();
			public List<byte[]> Data = new List<byte[]>();

			public Job(byte[] b)
			{
				// Each command is ESC followed by characters up to and including the first capital
				// letter, so "*r236S" ends at S. Data follows only the transfer commands, and its
				// byte count is the digits between the two-character prefix and the final letter,
				// so "*b30W" takes the next 30 bytes.
				for (int i = 0; i < b.Length; )
				{
					Assert.Equal(0x1B, b[i++]);
					StringBuilder cmd = new StringBuilder();
					while (!(b[i] >= 'A' && b[i] <= 'Z')) cmd.Append((char)b[i++]);
					cmd.Append((char)b[i++]);
					string c = cmd.ToString();
					Commands.Add(c);
					if (c.StartsWith("*b") && (c.EndsWith("W") || c.EndsWith("V")) || c == "*v6W")
					{
						int n = int.Parse(c.Substring(2, c.Length - 3));
						byte[] data = new byte[n];
						Array.Copy(b, i, data, 0, n);
						Data.Add(data);
						i += n;
					}
				}
			}

			/// <summary>The raster rows, run-length decoded.</summary>
			public List<byte[]> Rows()
			{
				List<byte[]> rows = new List<byte[]>();
				foreach (byte[] d in Data)
				{
					// Skips the 6-byte block sent with *v6W, recognised by its length and its last
					// byte of 8.
					if (d.Length == 6 && d[5] == 8) continue;	// the colour setting
					List<byte> row = new List<byte>();
					// Each pair is a count and a byte, where the byte repeats count plus one
					// times: 0xFF,0x00 gives 256 zeros and 0x44,0x00 gives 69.
					for (int i = 0; i < d.Length; i += 2) for (int n = 0; n <= d[i]; n++) row.Add(d[i + 1]);
					rows.Add(row.ToArray());
				}
				return rows;
			}
		}

		/// <summary>Prints a page of the given size through a printer on a listener of this test's own.</summary>
		static Job Print(int widthMm, int heightMm, bool landscape, PrintPageEventHandler draw)
		{
			// Port 0 lets the system pick a free port, which is then stored where the printing
			// code looks for it.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			CompactNetTools.SocketDataPublic.nServicePort = ((IPEndPoint)listener.LocalEndpoint).Port;
			MemoryStream received = new MemoryStream();
			// Reads the single connection to its end on its own thread, while doc.Print sends on
			// this one.
			Thread reader = new Thread(() =>
			{
				using (TcpClient client = listener.AcceptTcpClient()) client.GetStream().CopyTo(received);
			});
			reader.Start();
			PrintDocument doc = new PrintDocument();
			PageSettings page = new PageSettings();
			// The tests pass 40 by 30 here, which at 150 DPI lays out as 236 by 177 dots.
			page.PaperSize.Width = widthMm;
			page.PaperSize.Height = heightMm;
			page.Landscape = landscape;
			doc.DefaultPageSettings = page;
			doc.PrintPage += draw;
			doc.Print();
			// Waits until the sender has closed the connection, so the whole job is in received
			// before it is parsed.
			Assert.True(reader.Join(10000));
			listener.Stop();
			return new Job(received.ToArray());
		}

		static void Blank(object sender, PrintPageEventArgs e)
		{
		}

		[Fact]
		public void PrintsTheDrawnPageAsAMonochromeRasterJob()
		{
			AddPrinter("Laser", 150, 0, 0);
			Choose("Laser");
			Rectangle bounds = Rectangle.Empty;
			Job job = Print(40, 30, false, (s, e) =>
			{
				bounds = e.PageSettings.Bounds;
				e.Graphics.FillRectangle(Galvefen.Drawing.Brushes.Black, 0, 0, 16, 10);
			});
			// At 150 DPI, 40/25.4*150 = 236.2 and 30/25.4*150 = 177.2, both taken down to whole
			// dots: 236 by 177.
			Assert.Equal(new Rectangle(0, 0, 236, 177), bounds);
			// The job opens with reset, portrait, position 0,0, 150 DPI, raster width 236, raster
			// start and run-length compression (*b1M). It ends with raster end and reset.
			Assert.Equal(new[] { "E", "&l0O", "*p0x0Y", "*t150R", "*r0F", "*r236S", "*r1A", "*b0Y", "*b1M" }, job.Commands.GetRange(0, 9));
			Assert.Equal(new[] { "*rC", "E" }, job.Commands.GetRange(job.Commands.Count - 2, 2));
			List<byte[]> rows = job.Rows();
			// There is one row per dot line, each 30 bytes because 236 one-bit dots need 29.5. The
			// 16-dot-wide mark fills the first two bytes of rows 0 to 9.
			Assert.Equal(177, rows.Count);
			Assert.Equal(30, rows[0].Length);
			Assert.Equal(new byte[] { 0xFF, 0xFF, 0x00 }, new[] { rows[0][0], rows[0][1], rows[0][2] });
			Assert.All(rows[10], b => Assert.Equal(0, b));	// the white page prints no ink
		}

		[Fact]
		public void ColourDeskJetAndLandscapeJobs()
		{
			AddPrinter("Colour", 150, 0, 1);
			Choose("Colour");
			// A colour laser sends the *v6W colour setting and one byte per component, so a row is
			// 236*3 bytes and white is 0xFF.
			Job job = Print(40, 30, false, Blank);
			Assert.Contains("*v6W", job.Commands);
			Assert.Equal(new byte[] { 0, 3, 0, 8, 8, 8 }, job.Data[0]);
			Assert.Equal(236 * 3, job.Rows()[0].Length);
			Assert.All(job.Rows()[5], b => Assert.Equal(0xFF, b));

			AddPrinter("Ink", 150, 1, 1);
			Choose("Ink");
			// A colour DeskJet (type 1) sends three planes per line (*r3U): two with V and the
			// last with W. That gives 177*3 rows of 30 bytes each.
			job = Print(40, 30, false, Blank);
			Assert.Contains("*r3U", job.Commands);
			int first = job.Commands.FindIndex(c => c.StartsWith("*b") && c.EndsWith("V"));
			Assert.Equal("VVWV", string.Concat(job.Commands.GetRange(first, 4).ConvertAll(c => c.Substring(c.Length - 1))));
			Assert.Equal(177 * 3, job.Rows().Count);
			Assert.Equal(30, job.Rows()[0].Length);
			// DeskJet jobs stay portrait even when landscape is asked for.
			Assert.Contains("&l0O", Print(40, 30, true, Blank).Commands);	// a DeskJet is not told landscape

			AddPrinter("Laser", 150, 0, 0);
			Choose("Laser");
			Rectangle bounds = Rectangle.Empty;
			// A landscape laser page is laid out as 177 by 236 and sent with &l1O, but the raster
			// is turned back to rows of 236 dots.
			job = Print(40, 30, true, (s, e) =>
			{
				bounds = e.PageSettings.Bounds;
				e.Graphics.FillRectangle(Galvefen.Drawing.Brushes.Black, 0, 0, 16, 10);
			});
			Assert.Equal(new Rectangle(0, 0, 177, 236), bounds);
			Assert.Contains("&l1O", job.Commands);
			// Turned back a quarter: rows are the page's columns, so the mark at its top left ends
			// the first rows.
			Assert.Contains("*r236S", job.Commands);
			List<byte[]> rows = job.Rows();
			Assert.Equal(177, rows.Count);
			// The 16 by 10 mark lands on dots 226 to 235 of rows 0 to 15. Byte 28 holds dots 224
			// to 231, giving 0x3F, and byte 29 holds dots 232 to 235, giving 0xF0; row 16 is
			// empty.
			Assert.Equal(new byte[] { 0x00, 0x3F, 0xF0 }, new[] { rows[0][0], rows[0][28], rows[0][29] });
			Assert.All(rows[16], b => Assert.Equal(0, b));
		}

		[Fact]
		public void LongRunsAreSplitAt256AndAnUnlistedDpiIsSentAs150()
		{
			AddPrinter("Fine", 300, 0, 0);
			Choose("Fine");
			// 220 mm at 300 DPI is 2598 dots, which need 325 bytes, sent as two runs.
			Job job = Print(220, 4, false, Blank);
			Assert.Contains("*t300R", job.Commands);
			Assert.Equal(new byte[] { 0xFF, 0x00, 0x44, 0x00 }, job.Data[0]);	// 325 white bytes: 256 + 69

			AddPrinter("Odd", 120, 0, 0);
			Choose("Odd");
			// 120 DPI is not one of the listed resolutions, so the job says 150, yet the page is
			// laid out at 120: 40/25.4*120 = 188.98, taken down to 188.
			job = Print(40, 30, false, Blank);
			Assert.Contains("*t150R", job.Commands);
			Assert.Contains("*r188S", job.Commands);	// the page itself is laid out at 120 DPI
		}

		[Fact]
		public void AnUnreachablePrinterAnswersCannotConnect()
		{
			AddPrinter("Away", 150, 0, 0);
			Choose("Away");
			// Binding port 0 and then stopping leaves a port with nothing listening, so the
			// connection fails.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			CompactNetTools.SocketDataPublic.nServicePort = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			PrintDocument doc = new PrintDocument();
			doc.DefaultPageSettings = new PageSettings();
			doc.PrintPage += Blank;
			List<string> messages = UI.Messages(() => doc.Print());
			// The message names the printer and the device it tried.
			Assert.Equal(new[] { "Cannot connect to Printer\nPlease check address.\nPrint Name=Away\nIP=127.0.0.1" }, messages);
			// A device name that does not resolve is answered the same way.
			doc.PrinterSettings.Device = "printer.invalid";
			messages = UI.Messages(() => doc.Print());
			Assert.Equal(new[] { "Cannot connect to Printer\nPlease check address.\nPrint Name=Away\nIP=printer.invalid" }, messages);
		}

		static void FillPrinter(FormPrinterAdd d, string name, string device, string dpi)
		{
			UI.Find<TextBox>(d, "textBoxPrinterName").Text = name;
			UI.Find<TextBox>(d, "textBoxDevice").Text = device;
			UI.Find<ComboBox>(d, "comboBoxDpi").Text = dpi;
		}

		[Fact]
		public void PrinterListAddsEditsAndDeletesPrinters()
		{
			Printers dlg = new Printers();
			UI.Modal<Printers>(() => dlg.ShowDialog(), d =>
			{
				UI.Modal<FormPrinterAdd>(() => UI.Click(d, "buttonAdd"), add =>
				{
					// The DPI list holds 75, 150, 300 and 600. An empty name, device or DPI is
					// each refused with its own message, and the form stays open.
					Assert.Equal(new object[] { "75", "150", "300", "600" }, new List<object>(UI.Find<ComboBox>(add, "comboBoxDpi").Items.Cast()));
					foreach (string[] c in new[] { new[] { "", "127.0.0.1", "300", "Input the Printer Name." },
						new[] { "Laser", "", "300", "Input the Device." },
						new[] { "Laser", "127.0.0.1", "", "Input the DPI." } })
					{
						FillPrinter(add, c[0], c[1], c[2]);
						Assert.Equal(new[] { c[3] }, UI.Messages(() => UI.Click(add, "buttonOK")));
						Assert.True(add.Visible);
					}
					// The first printer, Laser at 600 DPI in colour, takes list index 0 and Spare
					// takes index 1.
					FillPrinter(add, "Laser", "127.0.0.1", "600");
					UI.Find<RadioButton>(add, "radioButtonColor1").Checked = true;
					UI.Click(add, "buttonOK");
				});
				UI.Modal<FormPrinterAdd>(() => UI.Click(d, "buttonAdd"), add =>
				{
					FillPrinter(add, "Spare", "127.0.0.2", "150");
					UI.Click(add, "buttonOK");
				});
				ListBox list = UI.Find<ListBox>(d, "listBoxPrinters");
				list.SelectedIndex = 0;
				// Edit opens the form filled in from the selected printer, and renaming replaces
				// that printer in place.
				UI.Modal<FormPrinterAdd>(() => UI.Click(d, "buttonEdit"), edit =>
				{
					Assert.Equal("600", UI.Find<ComboBox>(edit, "comboBoxDpi").Text);
					UI.Find<TextBox>(edit, "textBoxPrinterName").Text = "Laser 2";
					UI.Click(edit, "buttonOK");
				});
				// Deleting Spare and confirming with Laser 2 selected leaves that single printer
				// saved and returned as the choice.
				list.SelectedIndex = 1;
				UI.Click(d, "buttonDelete");
				list.SelectedIndex = 0;
				UI.Click(d, "buttonOK");
			});
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.Equal("Laser 2", dlg.sSelectedPrinter);
			Assert.Equal(new List<string> { "Laser 2" }, PrinterSettings.InstalledPrinters);
			PrinterSettings saved = new PrinterSettings();
			Assert.True(saved.Load("Laser 2"));
			Assert.Equal(600, saved.Dpi);
			Assert.Equal(1, saved.nColor);
		}

		[Fact]
		public void PrintDialogPicksThePrinterAndPageAndRemembersTheChoice()
		{
			AddPrinter("Laser", 150, 0, 0);
			AddPrinter("Ink", 300, 1, 1);
			Choose("Laser");
			PrintDocument doc = new PrintDocument();
			doc.DefaultPageSettings = new PageSettings();
			PrintDialog dlg = new PrintDialog();
			dlg.Document = doc;
			dlg.PrinterSettings = doc.PrinterSettings;
			UI.Modal<PrintDialog>(() => dlg.ShowDialog(), d =>
			{
				TextBox printer = UI.Find<TextBox>(d, "textBoxPrinter");
				// The dialog opens on the printer saved by Choose.
				Assert.Equal("Laser", printer.Text);
				UI.Modal<Printers>(() => UI.Click(d, "buttonPrinter"), p =>
				{
					UI.Find<ListBox>(p, "listBoxPrinters").SelectedItem = "Ink";
					UI.Click(p, "buttonOK");
				});
				Assert.Equal("Ink", printer.Text);
				// Choosing landscape in page setup, then Print, sets the document's page and
				// printer settings, including the printer type.
				UI.Modal<PageSetupDialog>(() => UI.Click(d, "buttonProperty"), s =>
				{
					UI.Find<RadioButton>(s, "radioButtonLandscape").Checked = true;
					UI.Click(s, "buttonOK");
				});
				UI.Click(d, "buttonPrint");
			});
			Assert.Equal(DialogResult.OK, dlg.DialogResult);
			Assert.True(doc.DefaultPageSettings.Landscape);
			Assert.Equal("Ink", doc.PrinterSettings.PrinterName);
			Assert.Equal(1, doc.PrinterSettings.nPrinterType);
			// A document made after the choice prints to the chosen printer.
			PrintDocument next = new PrintDocument();
			// The choice is saved, so a new document picks up Ink with its 300 DPI.
			Assert.Equal("Ink", next.PrinterSettings.PrinterName);
			Assert.Equal(300, next.PrinterSettings.Dpi);
			// A choice saved after the document was made is the one shown, and the one it prints to.
			Choose("Laser");
			// The dialog shows the saved choice rather than the document's earlier printer, and
			// Print moves the document to Laser at 150 DPI.
			PrintDialog again = new PrintDialog();
			again.Document = doc;
			again.PrinterSettings = doc.PrinterSettings;
			UI.Modal<PrintDialog>(() => again.ShowDialog(), d => UI.Click(d, "buttonPrint"));
			Assert.Equal("Laser", doc.PrinterSettings.PrinterName);
			Assert.Equal(150, doc.PrinterSettings.Dpi);
		}
	}
}
