/*
 * Builds short labels with HTML bold and italic tags for the rows of operations, harvests, sales
 * and observations. Each title is the record's date in bold, and a sale also gets a two-line label
 * that names the sale and gives its crop and amount.
 */
using System;
using System.Collections.Generic;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
public static partial class LabelUtility
{
        /// <summary>
        /// The title of a record's row: its date, in bold.
        /// </summary>
        static string GetDateTitle(DateTime d)
        {
            // The time of day is dropped, and month and day are padded to two digits.
            return "<b>" + d.ToString("yyyy-MM-dd") + "</b>";
        }
        public static string GetOperationTitleReadableLabel(Operation op)
        {
            return GetDateTitle(op.StartDate);
        }
        /// <summary>
        /// This is an extension method, so it can also be called as
        /// h.GetHarvestTitleReadableLabel().
        /// </summary>
        public static string GetHarvestTitleReadableLabel(this Harvest h)
        {
            return GetDateTitle(h.StartDate);
        }
        public static string GetSaleTitleReadableLabel(Sale s)
        {
            return GetDateTitle(s.DateCreated);
        }
        public static string GetSaleReadableLabel(Sale s)
        {
            List<string> parts = new List<string>();
            parts.Add("<b>" + strings.Get("Sale") + "</b>");
            // A sale with no Item gives an empty crop name, so the italic line starts with a space
            // before the amount and its unit.
            parts.Add("<i>" + (s.Item == null ? "" : FieldManagerPRO.GetCropName(s.Item)) + " " + s.GrossAmount + " " + s.AmountUnit + "</i>");
            return string.Join("\n", parts.ToArray());
        }
        /// <summary>
        /// The overload is chosen by the observation's static type; all four overloads use its
        /// Date.
        /// </summary>
        public static string GetObservationTitleReadableLabel(ObservationOther o)
        {
            return GetDateTitle(o.Date);
        }
        public static string GetObservationTitleReadableLabel(ObservationPest o)
        {
            return GetDateTitle(o.Date);
        }
        public static string GetObservationTitleReadableLabel(ObservationSoilTest o)
        {
            return GetDateTitle(o.Date);
        }
        public static string GetObservationTitleReadableLabel(ObservationWeather o)
        {
            return GetDateTitle(o.Date);
        }
}
}
