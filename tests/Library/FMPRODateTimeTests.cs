/*
 * ToUnspecifiedTime keeps the clock reading of a UTC value, drops the seconds and marks the result
 * Unspecified, so 14:37:52 UTC becomes 14:37:00 with no shift.
 */
using System;
using FMProMobileLibrairie;
using Xunit;

namespace FMPro.Tests.Library
{
	public class FMPRODateTimeTests
	{
		[Fact]
		public void ToUnspecifiedTimeDropsSecondsAndKindWithoutConverting()
		{
			var t = FMPRODateTime.ToUnspecifiedTime(new DateTime(2017, 5, 4, 14, 37, 52, DateTimeKind.Utc));
			Assert.Equal(new DateTime(2017, 5, 4, 14, 37, 0), t);
			Assert.Equal(DateTimeKind.Unspecified, t.Kind);
		}
	}
}
