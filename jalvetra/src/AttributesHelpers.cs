/*
 * Reads attribute text from string dictionaries and converts it to typed values. GetValue finds
 * the text, preferring a key carrying the shared Suffix, and GetLocalValue passes it to a
 * TryGetValuesMethods parser, using the default when the key is missing or the parser rejects it.
 * TextNumericAttribute holds ascending numeric thresholds with text, ColorMapAttribute blends
 * colors between those thresholds, and RedGreenAttribute holds three lines parsed from a comma
 * list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using jalvetra;

namespace jalvetra
{
	class AttributeHelper
	{
		public static string Suffix;

		public delegate bool TryGetValueDelegate<T> (string stringValue, out T value);

		/// <summary>
		/// When Suffix is set, "key-Suffix" wins: with Suffix "s", "color-s" is read before
		/// "color". Returns null if neither exists.
		/// </summary>
		public static string GetValue(Dictionary<string, string> attrs, string key)
		{
			string value;

			if(Suffix != null)
			{
				if(attrs.TryGetValue(key + "-" + Suffix, out value))
				{
					return value;
				}
			}

			return attrs.TryGetValue(key, out value)
				? value
				: null;
		}

		/// <summary>
		/// A missing key and unparseable text both give defaultValue.
		/// </summary>
		public static T GetLocalValue<T>(Dictionary<string,string> attrs, string name, T defaultValue, TryGetValueDelegate<T> tryGetValue)
		{
			var stringValue = GetValue(attrs, name);

			if(stringValue != null)
			{
				T realValue;
				if(!tryGetValue(stringValue, out realValue)) realValue = defaultValue;
				return realValue;
			}

			return defaultValue;
		}
	}
		
	static class TryGetValuesMethods 
	{
		public delegate bool TryGetValueDelegate<T> (string stringValue, out T value);

		public static T GetValue<T> (string value, T defaultValue, TryGetValueDelegate<T> tryGetValue)
		{
			T realValue;
			if(!tryGetValue(value, out realValue)) realValue = defaultValue;
			return realValue;
		}
		
		public static bool TryParseInt32(string stringValue, out Int32 value)
		{
			// Integers only, read with UnitsConverter.DefaultNumberFormat rather than the current
			// culture; decimal points, exponents and thousands separators are rejected.
			return Int32.TryParse(stringValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, UnitsConverter.DefaultNumberFormat, out value);
		}
		
		public static bool TryParseBool(string stringValue, out bool value)
		{
			return Boolean.TryParse(stringValue, out value);
		}
		public static bool TryParseDouble(string stringValue, out double value)
		{
			return Double.TryParse(stringValue, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowExponent, UnitsConverter.DefaultNumberFormat, out value);
		}
		
		public static bool TryParseSingle(string stringValue, out float value)
		{
			return Single.TryParse(stringValue, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowExponent, UnitsConverter.DefaultNumberFormat, out value);
		}

		/// <summary>
		/// Takes two or three comma-separated numbers; "10,20" gives red 10, middle 15, green 20.
		/// An unparseable number, another count, or a middle equal to either end returns false and
		/// null.
		/// </summary>
		public static bool TryParseRedGreen(string stringValue, out RedGreenAttribute rgAttribute)
		{
			rgAttribute = null;
			
			if(String.IsNullOrEmpty(stringValue))
				return false;
			
			List<double> values;
			try {
				values = (from v in stringValue.Split(',')
				          let dv = Double.Parse(v.Trim(), UC.DNF)
				          select dv).ToList();
			} catch(Exception) {
				return false;
			}
			
			double redLine = 0.0, middleLine = 0.0, greenLine = 0.0;
			bool success = true;
			
			if(values.Count() == 3)
			{
				redLine = values[0];
				middleLine = values[1];
				greenLine = values[2];
			}
			else if(values.Count() == 2)
			{
				redLine = values[0];
				middleLine = (values[0] + values[1]) / 2.0;
				greenLine = values[1];
			}
			else
			{
				success = false;
			}

			if(redLine == middleLine || greenLine == middleLine) success = false;

			bool isSwapped = false;
			if(success)
			{
				// Keeps RedLine below GreenLine: "30,20,10" becomes red 10, middle 20, green 30
				// with IsSwapped set.
				if(redLine > greenLine)
				{
					var swap = redLine;
					redLine = greenLine;
					greenLine = swap;
					isSwapped = true;
				}
			}
			if(success)
			{
				rgAttribute = new RedGreenAttribute(redLine, greenLine, middleLine, isSwapped);
			}
			
			return success;
		}

		public static bool TryParseColor(string stringValue, out System.Drawing.Color color)
		{
			bool parsed = false;
			color = Color.Empty;

			// Theme color names come first; other text goes to JALVETRATheme.ParseColor, and any
			// exception there yields false.
			if (JALVETRA.theme != null) parsed = JALVETRA.theme.Colors.TryGetValue(stringValue, out color);
			if (!parsed)
			{
				try
				{
					color = Color.FromArgb(JALVETRATheme.ParseColor(stringValue));
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}

			return parsed;
		}

		public static bool TryParseChartType(string stringvalue, out ChartType value)
		{
			value = ChartType.None;
			switch(stringvalue)
			{
			case "line": value = ChartType.Line; return true;
			case "bar": value = ChartType.Bar; return true;
			case "point": value = ChartType.Point; return true;
			case "none": value = ChartType.None; return true;
			default: return false;
			}
		}

		/// <summary>
		/// Never returns false for non-null text; a malformed list throws from the constructor
		/// instead, unlike TryParseColorMap, which logs and returns false.
		/// </summary>
		public static bool TryParseTextNumeric(string source, out TextNumericAttribute val)
		{
			val = null;
			if(source == null)
				return false;
			
			//  Area [: Text[, Area: Text...]]
			val = new TextNumericAttribute(source);
			return true;
		}

		public static bool TryParseColorMap(string source, out ColorMapAttribute val)
		{
			val = null;
			if(source == null)
				return false;
			
			//  Area [: Text[, Area: Text...]]
				
			try
			{
				val = new ColorMapAttribute(source);
			}
			catch(Exception ex)
			{
				Logger.error("TryParseColorMap", "can't parse " + source, ex);
				return false;
			}
			
			return true;
		}

		public static bool TryParseAlignment(string source, out Alignment val)
		{
			val = AlignmentParser.Parse(source);
			return true;
		}
	}
	
	/// <summary>
	/// Parse string formated as "number:value, 'another 'number : another value'"
	/// and convert number to value
	/// </summary>
	public class TextNumericAttribute
	{
		/// <summary>
		/// Held in strictly ascending Value order; Value and Area depend on it and need at least
		/// one entry.
		/// </summary>
		public List<TextNumericItem> Areas = new List<TextNumericItem>();
		
		public TextNumericAttribute(string source)
		{
			// numerical (area): text
			// (number,number,...): text
			// (number,number,...): text, (number,number,...): text
			
			var areas = source
				.Split(',')
					.Where(v => v.Trim().Length > 0)
					.Select(v => v
					        .Split(':')
					        .Select(vv => vv.Trim()));
			
			// Each comma entry splits on ':', first part the number and last the text, so "0: red,
			// 10: yellow" gives (0, red) and (10, yellow).
			float prev = float.NegativeInfinity;
			foreach(var area in areas)
			{
				float val = float.NegativeInfinity;
				var svalue = area.First();
				bool ok = false;
				
				if(svalue.Trim().Length > 0)
					ok = TryGetValuesMethods.TryParseSingle(svalue, out val);
				
				// A lone part without a colon is kept as text even if not numeric, taking the 0
				// that a failed float.TryParse leaves, so "red" sorts as 0; a non-number before a
				// colon throws.
				if(!ok && svalue != area.Last())
					throw new ArgumentOutOfRangeException("TextNumericAttribute: bad value: " + svalue);
				
				var text = area.Last();
				
				// A value not above the previous one, as in "10: a, 5: b", throws.
				if(val > prev || (float.IsInfinity(val) && float.IsInfinity(prev)))
				{
					prev = val;
				}				
				else
					throw new ArgumentOutOfRangeException("TextNumericAttribute: out of order: " + val);
				
				Areas.Add(new TextNumericItem { Value = val, Text = text });
			}
		}
		
		/// <summary>
		/// Gives the text of the last entry at or below v, or the first text when v is below all;
		/// with (0, red), (10, yellow), (20, green), 15 and 10 give yellow and -5 gives red.
		/// </summary>
		public string Value(float v)
		{
			string last = Areas.First().Text;
			
			foreach(var area in Areas)
			{
				if(v < area.Value)
				{
					return last;
				}
				
				last = area.Text;
			}
			
			return last;
		}
		
		/// <summary>
		/// Returns [lower, upper] around v: 15 gives [10, 20]; below the first value both bounds
		/// are the first, so -5 gives [0, 0], and 25 gives [20, 20].
		/// </summary>
		public float[] Area(float v)
		{
			int i, prev = 0;
			for(i = 0; i < Areas.Count; i++)
			{
				var area = Areas[i];
				
				if(v < area.Value)
					return new float[] { Areas[prev].Value, area.Value };
				
				prev = i;
			}
			
			return new float[] { Areas[prev].Value, Areas[prev].Value };
		}
	}
	
	public class ColorMapAttribute
	{
		TextNumericAttribute mapping;
		
		public ColorMapAttribute(string format)
		{
			mapping = new TextNumericAttribute(format);
		}
		
		/// <summary>
		/// Blends the colors named at the two bounds: 15 between yellow at 10 and green at 20 gives
		/// percent 0.5; equal or infinite bounds leave percent at 0.
		/// </summary>
		public System.Drawing.Color Color(float value)
		{
			System.Drawing.Color colorFrom = System.Drawing.Color.Black, colorTo = System.Drawing.Color.Black;
			float[] area = mapping.Area(value);
			
			bool ok = TryGetValuesMethods.TryParseColor(mapping.Value(area[0]), out colorFrom);
			ok |= TryGetValuesMethods.TryParseColor(mapping.Value(area[1]), out colorTo);
			float percent = 0;
			
			if(
				!float.IsInfinity(area[0]) &&
				!float.IsInfinity(area[1]) &&
				area[1] != area[0]
			)
				percent = (value - area[0]) / (area[1] - area[0]);
			
			return ColorHelpers.Lerp(colorFrom, colorTo, percent);
		}
		
		public float Min
		{
			get
			{
				// A leading negative-infinity entry is skipped in favour of the second value.
				var val = mapping.Areas.FirstOrDefault().Value;
				if(float.IsInfinity(val)) val = mapping.Areas.ElementAtOrDefault(1).Value;
				return val;
			}
		}
		
		public float Max
		{
			get
			{
				return mapping.Areas.LastOrDefault().Value;
			}
		}
	}

	public class RedGreenAttribute
	{
		public RedGreenAttribute(double redLine, double greenLine, double middleLine, bool isSwapped)
		{
			RedLine = redLine;
			this.isSwapped = isSwapped;
			MiddleLine = middleLine;
			GreenLine = greenLine;
		}
		
		private readonly bool isSwapped;
		public bool IsSwapped
		{
			get
			{
				return isSwapped;
			}
		}

		public double GreenLine
		{
			get;
			set;
		}

		public double MiddleLine
		{
			get;
			set;
		}
		
		public double RedLine
		{
			get;
			set;
		}

		public override string ToString()
		{
			return String.Format("{0},{1},{2}", RedLine, MiddleLine, GreenLine);
		}
	}
}
