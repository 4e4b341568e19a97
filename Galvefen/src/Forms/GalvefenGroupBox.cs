using System.Drawing;
using System.Windows.Forms;

namespace Galvefen.Forms
{
	/// <summary>
	/// A group box that draws its own frame in FrameColor and FrameThickness, with its text at the
	/// top left.
	/// </summary>
	public class GalvefenGroupBox : Panel
	{
		public enum EnumFrameStyle { CalendarStyle }

		Color frameColor = Color.Black;
		int frameThickness = 1;

		/// <summary>The control whose background shows behind this one; null for none.</summary>
		public System.Windows.Forms.Control BackgroundControl { get; set; }
		public EnumFrameStyle FrameStyle { get; set; }

		public Color FrameColor
		{
			get { return frameColor; }
			set { frameColor = value; Invalidate(); }
		}

		public int FrameThickness
		{
			get { return frameThickness; }
			set { frameThickness = value; Invalidate(); }
		}

		protected override void OnTextChanged(System.EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			if (BackgroundControl != null) e.Graphics.Clear(BackgroundControl.BackColor);
			else base.OnPaintBackground(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int top = Font.Height / 2;
			using (Pen pen = new Pen(frameColor, frameThickness))
			{
				e.Graphics.DrawRectangle(pen, frameThickness / 2, top, Width - frameThickness, Height - top - frameThickness);
			}
			if (Text.Length == 0) return;
			SizeF size = e.Graphics.MeasureString(Text, Font);
			using (Brush back = new SolidBrush(BackColor))
			using (Brush fore = new SolidBrush(ForeColor))
			{
				e.Graphics.FillRectangle(back, 8, 0, size.Width, size.Height);
				e.Graphics.DrawString(Text, Font, fore, 8, 0);
			}
		}
	}
}
