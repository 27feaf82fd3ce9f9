/*
 * Checks a string's length against a maximum and, when requested, rejects empty input. Each
 * failure shows a localized warning box and returns false.
 */
using FMProMobileLibrairie;

namespace Com.Lorlemex.Rplusm.App
{
	public static class Utility
{
        public static bool ValidateString(string value, int maxsize, bool canBeEmpty = true)
        {
            // For example, maxsize 10 rejects an 11-character value and accepts exactly 10; a null
            // value throws here on Length.
            if (value.Length > maxsize)
            {
                MessageBox.Show(string.Format(strings.Get("StringValueError"), maxsize), strings.Get("Warning"),  MessageBoxButton.OK);
                return false;
            }
            // An empty string is accepted unless canBeEmpty is false.
            if (value.Length == 0 && !canBeEmpty)
            {
                MessageBox.Show(strings.Get("StringEmptyError"), strings.Get("Warning"), MessageBoxButton.OK);
                return false;
            }
            return true;
        }
}
}
