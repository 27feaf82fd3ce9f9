/*
 * Null-safe Trim: null stays null, otherwise outer whitespace goes, so "  Bin 3 " becomes "Bin 3".
 */
using System;
namespace FMProXml.fmx201403 {
    public static class StringExtensions {
        public static String TrimString(this String str) {
            if (str == null) {
                return null;
            }

            return str.Trim();
        }
    }
}
