using System;

namespace jalvetra
{
	/// <summary>
	/// Time stamps as milliseconds since 1970-01-01 UTC (sensor TimeStamp, trip periods).
	/// </summary>
	public static class DateTimeMs
	{
		public static long Now
		{
			get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
		}

		/// <summary>
		/// Local time, since periods start their day at 03:00 local (TimeHelpers).
		/// </summary>
		public static DateTime ToDateTime(long ms)
		{
			return DateTimeOffset.FromUnixTimeMilliseconds(ms).LocalDateTime;
		}
	}
}
