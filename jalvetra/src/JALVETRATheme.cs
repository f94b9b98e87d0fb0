using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace jalvetra
{
	public static class JALVETRA
	{
		/// <summary>
		/// The active theme; null until one is set, and then colour names are plain values only.
		/// </summary>
		public static JALVETRATheme theme;
	}

	public class JALVETRATheme
	{
		/// <summary>
		/// Named colours of the theme, tried before a value is parsed (TryParseColor).
		/// </summary>
		public IDictionary<string, Color> Colors = new Dictionary<string, Color>();

		/// <summary>
		/// "#RRGGBB" (opaque) or "#AARRGGBB" to a packed ARGB int; anything else throws.
		/// </summary>
		public static int ParseColor(string s)
		{
			if (!s.StartsWith("#") || (s.Length != 7 && s.Length != 9))
				throw new FormatException("bad colour: " + s);
			uint argb = uint.Parse(s.Substring(1), NumberStyles.AllowHexSpecifier);
			if (s.Length == 7) argb |= 0xFF000000;
			return unchecked((int)argb);
		}
	}

	public static class ColorHelpers
	{
		/// <summary>
		/// Each channel (alpha too) goes from a at t = 0 to b at t = 1.
		/// </summary>
		public static Color Lerp(Color a, Color b, float t)
		{
			Func<int, int, int> ch = (x, y) => (int)Math.Round(x + (y - x) * t);
			return Color.FromArgb(ch(a.A, b.A), ch(a.R, b.R), ch(a.G, b.G), ch(a.B, b.B));
		}

		/// <summary>
		/// The same on packed ARGB ints (lorvolia/CustomSpinnerAdapter.cs).
		/// </summary>
		public static int Lerp(int a, int b, float t)
		{
			return Lerp(Color.FromArgb(a), Color.FromArgb(b), t).ToArgb();
		}
	}
}
