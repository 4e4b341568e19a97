/*
 * Converts text to numbers, giving 0 on failure, and tests the current UI language.
 */
using System;
using System.Globalization;

namespace NetTools
{
	/// <summary>
	/// Number conversions that give 0 where the text is not a number.
	/// </summary>
	public class ConvertTool
	{
		public static uint ToUInt32(string text)
		{
			uint value;
			return uint.TryParse(text, out value) ? value : 0;
		}

		public static int ToInt32(string text)
		{
			int value;
			return int.TryParse(text, out value) ? value : 0;
		}

		public static int ToInt32(decimal value)
		{
			// Rounds to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4; a value outside
			// the int range throws.
			return Convert.ToInt32(value);
		}

		public static double ToDouble(string text)
		{
			double value;
			// Parses with the invariant culture: "1.5" gives 1.5 on any system, while "1,5" fails
			// and gives 0.
			return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
		}
	}

	public class Tools
	{
		public static bool IsLangKorean()
		{
			return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ko";
		}

		public static bool IsLangChinese()
		{
			return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "zh";
		}
	}
}
