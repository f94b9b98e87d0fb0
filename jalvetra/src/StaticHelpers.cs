/*
 * Supplies a dictionary lookup with a fallback, UTF-8 text conversion, and period logic for
 * grouping millisecond timestamps. TimeHelpers maps a period name to a same-period test, to an id
 * formatter and to its next finer period. Each mapping returns null for names it does not handle.
 */
using System;
using System.Collections.Generic;
using System.Text;


// Extension methods must be defined in a static class. 
namespace jalvetra
{
	public static class StaticHelpers
	{
		/// <summary>
		/// Looks the key up twice, once via ContainsKey and once via the indexer; on a miss it
		/// writes defvalue to value and returns false.
		/// </summary>
		public static bool TryGetValue2<K, V>(this IDictionary<K, V> d, K key, out V value, V defvalue)
		{
			if (d.ContainsKey(key)) {
				value = d[key];
				return true;
			} else {
				value = defvalue;
				return false;
			}
		}
	}

	/// <summary>
	/// Encodes as UTF-8 despite the class name, so a non-ASCII character produces more than one
	/// byte.
	/// </summary>
	public static class ASCIIEncoding
	{
		public static byte[] GetBytes(string s)
		{
			return System.Text.Encoding.UTF8.GetBytes(s);
		}
		public static string GetString(byte[] b)
		{
			return System.Text.Encoding.UTF8.GetString(b, 0, b.Length);
		}

		public static string GetString(byte[] b, int s, int l)
		{
			return System.Text.Encoding.UTF8.GetString(b, s, l);
		}
	}

	public static class TimeHelpers
	{
		public const string TRIP = "trip";
		public const string DAY = "day";
		public const string WEEK = "week";
		public const string MONTH = "month";
		public const string YEAR = "year";
		public const string ALLTIME = "alltime";

		/// <summary>
		/// TRIP has no test here and yields null like an unknown name, so callers must check the
		/// result.
		/// </summary>
		public static Func<long,long,bool> GetPeriodFunc(string period)
		{
			switch (period) {
			case DAY:
				return SameDay;
			case WEEK:
				return SameWeek;
			case MONTH:
				return SameMonth;
			case YEAR:
				return SameYear;
			case ALLTIME:
				return SameAll;
			default:
				return null;
			}
		}

		/// <summary>
		/// WEEK and MONTH both break down into DAY, and DAY breaks down into TRIP.
		/// </summary>
		public static string GetInnerPeriod(string period)
		{
			switch (period) {
			case DAY:
				return TRIP;
			case WEEK:
				return DAY;
			case MONTH:
				return DAY;
			case YEAR:
				return MONTH;
			case ALLTIME:
				return YEAR;
			default:
				return null;
			}
		}


		public static Func<long, string> GetPeriodIdFunc(string period)
		{
			switch (period) {
			case DAY:
				return PeriodDay;
			case WEEK:
				return PeriodWeek;
			case MONTH:
				return PeriodMonth;
			case YEAR:
				return PeriodYear;
			case ALLTIME:
				return PeriodAll;
			default:
				return null;
			}
		}

		public static bool SameAll(long ts1, long ts2)
		{
			return true;
		}

		/// <summary>
		/// The else binds to the inner if, so same-date stamps match only when both fall on the
		/// same side of TimeWhenStartNewDay. Across midnight, ts1 must be the later stamp: 02:00 on
		/// one date with ts2 at 23:00 the date before matches.
		/// </summary>
		public static bool SameDay(long ts1, long ts2)
		{
			var d1 = DateTimeMs.ToDateTime(ts1).Date;
			var t1 = DateTimeMs.ToDateTime(ts1).TimeOfDay;
			var d2 = DateTimeMs.ToDateTime(ts2).Date;
			var t2 = DateTimeMs.ToDateTime(ts2).TimeOfDay;
			if(d1 == d2) // "tomorrow started"
				if ((t1 <= TimeWhenStartNewDay && t2 <= TimeWhenStartNewDay) ||
				   (t1 > TimeWhenStartNewDay && t2 > TimeWhenStartNewDay))
					return true;
			else
				return false;
			
			if((d1 - d2).Days == 1)	// new day started
				if(t1 <= TimeWhenStartNewDay && t2 > TimeWhenStartNewDay)
					return true;
			return false;
		}

		/// <summary>
		/// Mutable static read by SameDay; a time exactly at 03:00 still counts as the earlier day.
		/// </summary>
		public static TimeSpan TimeWhenStartNewDay = TimeSpan.FromHours(3);

		public static bool SameWeek(long ts1, long ts2)
		{
			var dt1 = DateTimeMs.ToDateTime(ts1);
			var dt2 = DateTimeMs.ToDateTime(ts2);
			// DayOfWeek numbers Sunday as 0, and the week index uses dt1's year. If Jan 1 is a
			// Monday (1), Jan 7 gives (7+1-2)/7=0 and Jan 8 gives 1, so weeks turn over on Monday.
			int jan1 = (int)new DateTime(dt1.Year, 1, 1).DayOfWeek;
			int i1 = (dt1.DayOfYear + jan1 - 2) / 7;
			int i2 = (dt2.DayOfYear + jan1 - 2) / 7;
			return i1 == i2;
		}

		public static bool SameMonth(long ts1, long ts2)
		{
			int m1 = DateTimeMs.ToDateTime(ts1).Month;
			int m2 = DateTimeMs.ToDateTime(ts2).Month;
			// The year check keeps the same month in different years apart.
			return m1 == m2 && SameYear(ts1, ts2);
		}

		public static bool SameYear(long ts1, long ts2)
		{
			int y1 = DateTimeMs.ToDateTime(ts1).Year;
			int y2 = DateTimeMs.ToDateTime(ts2).Year;
			return y1 == y2;
		}

		/// <summary>
		/// Ordered finest to coarsest; TRIP is not included.
		/// </summary>
		public static string[] TimeRanges = new[] { DAY, WEEK, MONTH, YEAR, ALLTIME };

		public static string PeriodDay(long ts1)
		{
			return DateTimeMs.ToDateTime(ts1).ToString("yyyy-MM-dd");
		}
		public static string PeriodWeek(long ts1)
		{
			var dt = DateTimeMs.ToDateTime(ts1);
			var ci = System.Globalization.CultureInfo.InvariantCulture;
			var cal = ci.Calendar;
			// With FirstDay, the week containing Jan 1 is week 1; D2 pads it, so week 5 formats as
			// "w05".
			var w = cal.GetWeekOfYear(dt, System.Globalization.CalendarWeekRule.FirstDay, DayOfWeek.Monday);
			return dt.ToString("yyyy") + "w" + w.ToString("D2");
		}
		
		public static string PeriodMonth(long ts1)
		{
			return DateTimeMs.ToDateTime(ts1).ToString("yyyy-MM");
		}

		public static string PeriodYear(long ts1)
		{
			return DateTimeMs.ToDateTime(ts1).ToString("yyyy");
		}

		public static string PeriodAll(long ts1)
		{
			// Returns one constant so every timestamp shares one id, consistent with SameAll.
			return ALLTIME;
		}
	}
}
