/*
 * Builds DateTime values cut to the minute with Unspecified kind, from the local clock or from a
 * given value.
 */
using System;

namespace FMProMobileLibrairie
{
	public static class FMPRODateTime
	{
		public static DateTime Now()
		{
			var now = DateTime.Now;
			// Seconds and fractions are dropped, so 14:37:52.9 becomes 14:37:00.
			return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, 0, DateTimeKind.Unspecified);
		}
		public static DateTime ToUnspecifiedTime(DateTime buffer)
		{
			// The input's Kind is discarded, not converted, so a UTC value keeps its clock digits.
			return new DateTime(buffer.Year, buffer.Month, buffer.Day, buffer.Hour, buffer.Minute, 0, DateTimeKind.Unspecified);
		}
	}
}
