using System;

// AttributeHelper and TryGetValuesMethods are internal; the tests call them as the gauges would.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace jalvetra
{
	/// <summary>
	/// Gauge chart kinds named by TryGetValuesMethods.TryParseChartType ("none", "line", "bar", "point").
	/// </summary>
	public enum ChartType { None, Line, Bar, Point }

	public enum Alignment { Left, Center, Right }

	public static class AlignmentParser
	{
		/// <summary>
		/// Names are matched ignoring case; anything else is Left, since TryParseAlignment always
		/// reports success.
		/// </summary>
		public static Alignment Parse(string s)
		{
			Alignment a;
			return Enum.TryParse(s, true, out a) && Enum.IsDefined(typeof(Alignment), a) ? a : Alignment.Left;
		}
	}

	/// <summary>
	/// A struct: ColorMapAttribute reads FirstOrDefault().Value of a possibly empty list.
	/// </summary>
	public struct TextNumericItem
	{
		public float Value;
		public string Text;
	}
}
