using System.Drawing;

namespace DialogClipBoardPrint
{
	/// <summary>
	/// The page of one document: its paper, its orientation and the printer it is printed on.
	/// </summary>
	public class PageSettings
	{
		public PaperSize PaperSize = new PaperSize();
		public bool Landscape = false;
		public PrinterSettings PrinterSettings;

		/// <summary>
		/// The page in printer dots: the paper size in mm at the printer's DPI, width and height
		/// swapped in landscape. A4 at 150 DPI is 1240 x 1754.
		/// </summary>
		public Rectangle Bounds
		{
			get
			{
				int width = (int)(PaperSize.Width * PrinterSettings.Dpi / 25.4);
				int height = (int)(PaperSize.Height * PrinterSettings.Dpi / 25.4);
				if (Landscape) return new Rectangle(0, 0, height, width);
				return new Rectangle(0, 0, width, height);
			}
		}
	}

	public class PrintPageEventArgs
	{
		public Graphics Graphics;
		public Rectangle MarginBounds;
		public Rectangle PageBounds;
		public PageSettings PageSettings;

		public PrintPageEventArgs(Graphics graphics, Rectangle marginBounds, Rectangle pageBounds, PageSettings pageSettings)
		{
			Graphics = graphics;
			MarginBounds = marginBounds;
			PageBounds = pageBounds;
			PageSettings = pageSettings;
		}
	}
}
