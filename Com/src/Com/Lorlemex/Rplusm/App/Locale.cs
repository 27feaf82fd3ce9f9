/*
 * Reports whether the device's default Java locale language code begins with "en".
 */
using System;

namespace Com.Lorlemex.Rplusm.App
{
	public static class Locale
	{
		public static bool english = true;

		public static bool IsEnglish() {

			return Java.Util.Locale.Default.Language.StartsWith("en");
		}
	}
}
