using System.Drawing;

namespace Galvefen.Drawing
{
	/// <summary>
	/// 흰색과 검은색 brush를 제공합니다.
	/// </summary>
	public class Brushes
	{
		public Brushes()
		{
		}
		/// <summary>
		/// 흰색 바탕의 색을 반환합니다.
		/// </summary>
		public static Brush White { get { return new System.Drawing.SolidBrush(Color.White); } }
		/// <summary>
		/// 검은색 바탕의 색을 반환합니다.
		/// </summary>
		public static Brush Black { get { return new System.Drawing.SolidBrush(Color.Black); } }
	}
}
