/*
 * Builds short display strings for operations, harvests and observations, each a bold header line
 * followed by italic detail lines, all joined with newlines. GetOperationReadableLabel is the
 * entry point for operations. For each operation kind found among its items, it gets the header
 * text from GetOperationTypeLabel and the per-input rate lines from GetOperationRateUnit, passing
 * the operation's total area unit. Header texts come from strings.Get by key, and the harvest,
 * status and observation methods each build their label on their own from the object's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FMProMobileLibrairie
{
public static partial class LabelUtility
{
        /// <summary>
        /// Matches the exact runtime type, so a subclass of these types matches none of them and,
        /// like any other object, gets an empty string; a null argument throws at the first GetType
        /// call.
        /// </summary>
        static string GetOperationTypeLabel(object ob)
        {
            if (ob.GetType() == typeof(FMProXml.fmx201701.Fertilizing))
                return strings.Get("Fertilizing");
            if (ob.GetType() == typeof(FMProXml.fmx201701.Seeding))
                return strings.Get("Seeding");
            if (ob.GetType() == typeof(FMProXml.fmx201701.PestControl))
                return strings.Get("PestControl");
            if (ob.GetType() == typeof(FMProXml.fmx201701.Irrigating))
                return strings.Get("Irrigating");
            if (ob.GetType() == typeof(FMProXml.fmx201701.Tilling))
                return strings.Get("Tilling");
            if (ob.GetType() == typeof(FMProXml.fmx201701.ManureSpreading))
                return strings.Get("ManureSpreading");
            if (ob.GetType() == typeof(FMProXml.fmx201701.OtherOperation))
                return strings.Get("OtherOperation");

            return "";
        }
        /// <summary>
        /// Produces one line per input of the operation, giving the input's name and its amount per
        /// unit of area rounded to a whole number. Tilling yields only its description, and an
        /// unmatched type yields an empty string.
        /// </summary>
        static string GetOperationRateUnit(object op, string AreaUnit)
        {
            List<string> parts = new List<string>();
            // Placeholders are name, rate, amount unit and area unit, all inside italic tags.
            string InputRateFormat = "<i>{0} ({1} {2}/{3})</i>";

            // Valeurs
            if (op.GetType() == typeof(FMProXml.fmx201701.Fertilizing))
            {
                FMProXml.fmx201701.Fertilizing o = op as FMProXml.fmx201701.Fertilizing;
                foreach (var value in o.Fertilizers)
                {
                    // A zero area gives a rate of 0 instead of dividing by zero. Example: name
                    // N-mix, Amount 300, Area 4, unit kg and area unit ha give N-mix (75 kg/ha).
                    // Math.Round rounds halves to even, so 125 over 50 shows 2.
                    string v = string.Format(InputRateFormat, value.FertilizerAndCropYearNameRef, value.Area == 0 ? 0 : Math.Round(value.Amount / value.Area), value.AmountUnit, AreaUnit);
                    parts.Add(v);
                }
            }
            if (op.GetType() == typeof(FMProXml.fmx201701.Seeding))
            {
                FMProXml.fmx201701.Seeding o = op as FMProXml.fmx201701.Seeding;
                foreach (var value in o.Seeds)
                {
                    // Seeds take their display name from the referenced item's name rather than
                    // from a name-reference field.
                    string v = string.Format(InputRateFormat, value.Item.name, value.Area == 0 ? 0 : Math.Round(value.Amount / value.Area), value.AmountUnit, AreaUnit);
                    parts.Add(v);
                }
            }
            if (op.GetType() == typeof(FMProXml.fmx201701.PestControl))
            {
                FMProXml.fmx201701.PestControl o = op as FMProXml.fmx201701.PestControl;
                foreach (var value in o.Pesticides)
                { 
                    string v = string.Format(InputRateFormat, value.PesticideAndCropYearNameRef, value.Area == 0 ? 0 : Math.Round(value.Amount / value.Area), value.AmountUnit, AreaUnit);
                    parts.Add(v);
                }
            }
            if (op.GetType() == typeof(FMProXml.fmx201701.Irrigating))
            {
                FMProXml.fmx201701.Irrigating o = op as FMProXml.fmx201701.Irrigating;
                // Irrigating has a single nullable area, so a missing or zero area gives 0.
                // Otherwise the quotient is converted to decimal before rounding, giving one line
                // for the whole operation.
                string v = string.Format(InputRateFormat, o.Description, o.Area == 0 || !o.Area.HasValue ? 0 : Math.Round(Convert.ToDecimal(o.Amount / o.Area)), o.AmountUnit, AreaUnit);
                parts.Add(v);
            }
            if (op.GetType() == typeof(FMProXml.fmx201701.Tilling))
            {
                FMProXml.fmx201701.Tilling o = op as FMProXml.fmx201701.Tilling;
                parts.Add("<i>" + o.Description+ "</i>");
            }
            if (op.GetType() == typeof(FMProXml.fmx201701.ManureSpreading))
            {
                FMProXml.fmx201701.ManureSpreading o = op as FMProXml.fmx201701.ManureSpreading;
                foreach (var value in o.Manure)
                {
                    string v = string.Format(InputRateFormat, value.ManureAndCropYearNameRef, value.Area == 0 ? 0 : Math.Round(value.Amount / value.Area), value.AmountUnit, AreaUnit);
                    parts.Add(v);
                }
            }
            if (op.GetType() == typeof(FMProXml.fmx201701.OtherOperation))
            {
                FMProXml.fmx201701.OtherOperation o = op as FMProXml.fmx201701.OtherOperation;
                foreach (var value in o.OtherInputs)
                {
                    string v = string.Format(InputRateFormat, value.OtherInputAndCropYearNameRef, value.Area == 0 ? 0 : Math.Round(value.Amount / value.Area), value.AmountUnit, AreaUnit);
                    parts.Add(v);
                }
            }
            // An operation with no inputs yields an empty string, not a blank line.
            return string.Join("\n", parts.ToArray());
        }
        /// <summary>
        /// Sections appear in a fixed order: seeding, fertilizing, manure, pest control,
        /// irrigating, tilling, other. Only the first item of each kind is described, and further
        /// items of the same kind are skipped. A null item list, or one holding none of these
        /// kinds, returns an empty string.
        /// </summary>
        public static string GetOperationReadableLabel(FMProXml.fmx201701.Operation op)
        {    
            if(op.Items != null) {        
                
                List<string> parts = new List<string>();
                if (op.Items.OfType<FMProXml.fmx201701.Seeding>().Count() > 0)
                {
                    object o = op.Items.OfType<FMProXml.fmx201701.Seeding>().First();
                    parts.Add("<b>" + GetOperationTypeLabel(o) + "</b>");
                    // The total area unit is read only inside these branches, so it is touched
                    // only when a matching item exists; every kind uses this same unit as the rate
                    // denominator.
                    parts.Add(GetOperationRateUnit(o, op.TotalAreaUnit.Item.Value));
                }
                if (op.Items.OfType<FMProXml.fmx201701.Fertilizing>().Count() > 0)
                {
                    object o = op.Items.OfType<FMProXml.fmx201701.Fertilizing>().First();
                    parts.Add("<b>" + GetOperationTypeLabel(o) + "</b>");
                    parts.Add(GetOperationRateUnit(o,  op.TotalAreaUnit.Item.Value));
                }
                if (op.Items.OfType<FMProXml.fmx201701.ManureSpreading>().Count() > 0)
                {
                    object o = op.Items.OfType<FMProXml.fmx201701.ManureSpreading>().First();
                    parts.Add("<b>" + GetOperationTypeLabel(o) + "</b>");
                    parts.Add(GetOperationRateUnit(o, op.TotalAreaUnit.Item.Value));
                }
                if (op.Items.OfType<FMProXml.fmx201701.PestControl>().Count() > 0)
                {
                    object o = op.Items.OfType<FMProXml.fmx201701.PestControl>().First();
                    parts.Add("<b>" + GetOperationTypeLabel(o) + "</b>");
                    parts.Add(GetOperationRateUnit(o, op.TotalAreaUnit.Item.Value));
                }
                if (op.Items.OfType<FMProXml.fmx201701.Irrigating>().Count() > 0)
                {
                    object o = op.Items.OfType<FMProXml.fmx201701.Irrigating>().First();
                    parts.Add("<b>" + GetOperationTypeLabel(o) + "</b>");
                    parts.Add(GetOperationRateUnit(o, op.TotalAreaUnit.Item.Value));
                }
                if (op.Items.OfType<FMProXml.fmx201701.Tilling>().Count() > 0)
                {
                    object o = op.Items.OfType<FMProXml.fmx201701.Tilling>().First();
                    parts.Add("<b>" + GetOperationTypeLabel(o) + "</b>");
                    parts.Add(GetOperationRateUnit(o, op.TotalAreaUnit.Item.Value));
                }
                if (op.Items.OfType<FMProXml.fmx201701.OtherOperation>().Count() > 0)
                {
                    object o = op.Items.OfType<FMProXml.fmx201701.OtherOperation>().First();
                    parts.Add("<b>" + GetOperationTypeLabel(o) + "</b>");
                    parts.Add(GetOperationRateUnit(o, op.TotalAreaUnit.Item.Value));
                }

            // Header and detail parts alternate. A detail part holding several input lines keeps
            // its own newlines, so the result may have more lines than parts.
            return string.Join("\n", parts.ToArray());
            }
            return "";
        }
        public static string GetOperationStatusReadableLabel(FMProXml.fmx201701.Operation op)
        {
            // The status's ToString text is the key passed to strings.Get, and the result is
            // wrapped in a bi tag.
            return string.Format("<bi>{0}</bi>", strings.Get(op.Status.ToString()));
        }
        public static string GetHarvestReadableLabel(this FMProXml.fmx201701.Harvest o)
        {
            List<string> parts = new List<string>();
            parts.Add("<b>" + strings.Get("Harvest") + "</b>");
            // With no crop item the detail line starts with a space before the yield, e.g. " 40 t"
            // instead of "Wheat 40 t".
            parts.Add("<i>" + (o.Item == null ? "" : FMProXml.fmx201701.FieldManagerPRO.GetCropName(o.Item)) + " " + o.TotalYield + " " + o.TotalYieldUnit + "</i>");
            return string.Join("\n", parts.ToArray());
        }
        public static string GetHarvestStatusReadableLabel(this FMProXml.fmx201701.Harvest h)
        {
            return string.Format("<bi>{0}</bi>", strings.Get(h.Status.ToString()));
        }
        public static string GetObservationOtherReadableLabel(FMProXml.fmx201701.ObservationOther o)
        {
            List<string> parts = new List<string>();
            parts.Add("<b>" + strings.Get("OtherOb") + "</b>");
            parts.Add("<i>" + o.Description + "</i>");
            return string.Join("\n", parts.ToArray());
        }
        public static string GetObservationPestReadableLabel(FMProXml.fmx201701.ObservationPest o)
        { 
            List<string> parts = new List<string>();
            parts.Add("<b>" + strings.Get("PestOb") + "</b>");
            // A null pest list leaves only the header line.
            if (o.Pests != null)
            {
                foreach (FMProXml.fmx201701.PestObserved p in o.Pests)
                {
                    // Each observed pest gets its own line, with the severity appended after a
                    // dash only when it is neither null nor empty, e.g. Aphid - High, otherwise
                    // just Aphid.
                    parts.Add("<i>" + p.PestNameRef + (p.Severity != null && p.Severity != "" ? " - " + p.Severity : "") + "</i>");
                }
            }
            return string.Join("\n", parts.ToArray());
        }
        public static string GetObservationSoilTestReadableLabel(FMProXml.fmx201701.ObservationSoilTest o)
        {
            List<string> parts = new List<string>();
            parts.Add("<b>" + strings.Get("SoilTest") + "</b>");
            parts.Add("<i>" + o.Laboratory + "</i>");
            return string.Join("\n", parts.ToArray());
        }
        public static string GetObservationWeatherUnit(FMProXml.fmx201701.ObservationWeather o)
        { 
            // With no amount unit the result is empty, which the weather label checks in order to
            // skip the separating space.
            if(o.AmountUnit == null)
                return "";
            return o.AmountUnit.Item.Value;
        }
        public static string GetObservationWeatherReadableLabel(FMProXml.fmx201701.ObservationWeather o)
        {
            List<string> parts = new List<string>();
            parts.Add("<b>" + strings.Get("WeatherOb") + "</b>");
            string unit = GetObservationWeatherUnit(o);
            // Example: description Rain, amount 12 and unit mm give Rain 12 mm; without a unit it
            // gives Rain 12.
            parts.Add("<i>" + o.Description + " " + o.Amount + (unit!="" ? " "+unit : "") + "</i>");
            return string.Join("\n", parts.ToArray());


        }

}

}
