/*
 * Converts fmx201401 unit and abbreviation objects into their fmx201402 counterparts. The
 * abbreviation overloads copy the single Value field. UnitType.Convert picks a private converter
 * by the object's runtime type, then sets the shared Name and Abbreviation itself. The Custom
 * converters reuse the abbreviation overloads for the unit of their conversion factor. The Any
 * converters either pass Item through a Convert overload or test Item against the abbreviation
 * kinds they accept, and every converter outside AbbreviationExtensions returns null for a null
 * source.
 */
using System;
using System.Text;

namespace FMProXml.fmx201402 {
    /// <summary>
    /// Each overload builds a new fmx201402 abbreviation holding the old Value and nothing else.
    /// None checks for null, so a null source throws NullReferenceException when Value is read, and
    /// callers must pass a non-null object.
    /// </summary>
    public static class AbbreviationExtensions {
        /// <summary>
        /// Example: an old WeightAbbreviation whose Value is X becomes a new WeightAbbreviation
        /// whose Value is X. The remaining overloads follow the same one-field pattern for their
        /// own kind.
        /// </summary>
        public static WeightAbbreviation Convert(this FMProXml.fmx201401.WeightAbbreviation objOld) {
            return new WeightAbbreviation() {
                Value = objOld.Value
            };
        }
        public static VolumeAbbreviation Convert(this FMProXml.fmx201401.VolumeAbbreviation objOld) {
            return new VolumeAbbreviation() {
                Value = objOld.Value
            };
        }
        public static AreaAbbreviation Convert(this FMProXml.fmx201401.AreaAbbreviation objOld) {
            return new AreaAbbreviation() {
                Value = objOld.Value
            };
        }
        public static DistanceAbbreviation Convert(this FMProXml.fmx201401.DistanceAbbreviation objOld) {
            return new DistanceAbbreviation() {
                Value = objOld.Value
            };
        }
        public static PressureAbbreviation Convert(this FMProXml.fmx201401.PressureAbbreviation objOld) {
            return new PressureAbbreviation() {
                Value = objOld.Value
            };
        }
        public static TimeAbbreviation Convert(this FMProXml.fmx201401.TimeAbbreviation objOld) {
            return new TimeAbbreviation() {
                Value = objOld.Value
            };
        }
        public static SpeedAbbreviation Convert(this FMProXml.fmx201401.SpeedAbbreviation objOld) {
            return new SpeedAbbreviation() {
                Value = objOld.Value
            };
        }
        public static TemperatureAbbreviation Convert(this FMProXml.fmx201401.TemperatureAbbreviation objOld) {
            return new TemperatureAbbreviation() {
                Value = objOld.Value
            };
        }
        public static OtherAbbreviation Convert(this FMProXml.fmx201401.OtherAbbreviation objOld) {
            return new OtherAbbreviation() {
                Value = objOld.Value
            };
        }
    }
    /// <summary>
    /// Rebuilds unit definitions and the wrapper types that carry a unit or abbreviation in Item.
    /// The public UnitType converter is the single entry point for every concrete unit kind, and
    /// the private per-kind converters below are reachable only through it.
    /// </summary>
    public static class UnitTypeExtensions {
        public static UnitType Convert(this FMProXml.fmx201401.UnitType objOld) {
            // A null unit maps to null, so optional unit properties can be passed in without a
            // check at the call site.
            if (objOld == null)
                return (null);

            UnitType objNew = null;

            // Dispatch on runtime type, where the first matching test wins. Each Custom type is
            // tested before the matching plain Type, so a class that matched both would take the
            // Custom path and keep its conversion factor; reordering the tests changes which
            // converter runs. An object matching none of the tests falls to the final cast to
            // OtherType, and if it is not an OtherType that cast throws InvalidCastException.
            if (objOld is FMProXml.fmx201401.WeightCustom)
                objNew = Convert((FMProXml.fmx201401.WeightCustom)objOld);
            else if (objOld is FMProXml.fmx201401.WeightType)
                objNew = Convert((FMProXml.fmx201401.WeightType)objOld);
            else if (objOld is FMProXml.fmx201401.VolumeCustom)
                objNew = Convert((FMProXml.fmx201401.VolumeCustom)objOld);
            else if (objOld is FMProXml.fmx201401.VolumeType)
                objNew = Convert((FMProXml.fmx201401.VolumeType)objOld);
            else if (objOld is FMProXml.fmx201401.AreaCustom)
                objNew = Convert((FMProXml.fmx201401.AreaCustom)objOld);
            else if (objOld is FMProXml.fmx201401.AreaType)
                objNew = Convert((FMProXml.fmx201401.AreaType)objOld);
            else if (objOld is FMProXml.fmx201401.DistanceCustom)
                objNew = Convert((FMProXml.fmx201401.DistanceCustom)objOld);
            else if (objOld is FMProXml.fmx201401.DistanceType)
                objNew = Convert((FMProXml.fmx201401.DistanceType)objOld);
            else if (objOld is FMProXml.fmx201401.PressureCustom)
                objNew = Convert((FMProXml.fmx201401.PressureCustom)objOld);
            else if (objOld is FMProXml.fmx201401.PressureType)
                objNew = Convert((FMProXml.fmx201401.PressureType)objOld);
            else if (objOld is FMProXml.fmx201401.TimeCustom)
                objNew = Convert((FMProXml.fmx201401.TimeCustom)objOld);
            else if (objOld is FMProXml.fmx201401.TimeType)
                objNew = Convert((FMProXml.fmx201401.TimeType)objOld);
            else if (objOld is FMProXml.fmx201401.SpeedCustom)
                objNew = Convert((FMProXml.fmx201401.SpeedCustom)objOld);
            else if (objOld is FMProXml.fmx201401.SpeedType)
                objNew = Convert((FMProXml.fmx201401.SpeedType)objOld);
            else if (objOld is FMProXml.fmx201401.TemperatureCustom)
                objNew = Convert((FMProXml.fmx201401.TemperatureCustom)objOld);
            else if (objOld is FMProXml.fmx201401.TemperatureType)
                objNew = Convert((FMProXml.fmx201401.TemperatureType)objOld);
            else
                objNew = Convert((FMProXml.fmx201401.OtherType)objOld);

            // Name and Abbreviation are assigned once here for every branch, which is why the
            // private converters leave them unset. objNew cannot be null at this point: objOld is
            // non-null, and each private converter returns null only for a null source.
            objNew.Name = objOld.Name;
            objNew.Abbreviation = objOld.Abbreviation;

            return (objNew);
        }

        /// <summary>
        /// Copies the conversion factor and builds a new factor-unit wrapper around the converted
        /// WeightAbbrev. ConversionFactorUnit and its WeightAbbrev must both be non-null; otherwise
        /// the property read or the abbreviation Convert throws NullReferenceException.
        /// </summary>
        private static WeightCustom Convert(this FMProXml.fmx201401.WeightCustom objOld) {
            if (objOld == null)
                return (null);

            return new WeightCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new WeightCustomConversionFactorUnit() { WeightAbbrev = objOld.ConversionFactorUnit.WeightAbbrev.Convert() }
            }
            ;

        }
        /// <summary>
        /// Produces an empty instance, since no field of the old object is read. The dispatcher
        /// fills in Name and Abbreviation afterwards.
        /// </summary>
        private static WeightType Convert(this FMProXml.fmx201401.WeightType objOld) {
            if (objOld == null)
                return (null);

            return new WeightType();

        }
        /// <summary>
        /// Same pattern as the weight Custom converter, with VolumeAbbrev in place of WeightAbbrev;
        /// ConversionFactorUnit and VolumeAbbrev must be non-null.
        /// </summary>
        private static VolumeCustom Convert(this FMProXml.fmx201401.VolumeCustom objOld) {
            if (objOld == null)
                return (null);

            return new VolumeCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new VolumeCustomConversionFactorUnit() { VolumeAbbrev = objOld.ConversionFactorUnit.VolumeAbbrev.Convert() }
            }
            ;

        }
        /// <summary>
        /// Empty instance whose naming comes from the dispatcher, as for the weight kind.
        /// </summary>
        private static VolumeType Convert(this FMProXml.fmx201401.VolumeType objOld) {
            if (objOld == null)
                return (null);

            return new VolumeType();

        }
        /// <summary>
        /// Same Custom pattern with AreaAbbrev; a null ConversionFactorUnit or AreaAbbrev throws.
        /// </summary>
        private static AreaCustom Convert(this FMProXml.fmx201401.AreaCustom objOld) {
            if (objOld == null)
                return (null);

            return new AreaCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new AreaCustomConversionFactorUnit() { AreaAbbrev = objOld.ConversionFactorUnit.AreaAbbrev.Convert() }
            }
            ;

        }
        private static AreaType Convert(this FMProXml.fmx201401.AreaType objOld) {
            if (objOld == null)
                return (null);

            return new AreaType();

        }
        /// <summary>
        /// Same Custom pattern with DistanceAbbrev; a null ConversionFactorUnit or DistanceAbbrev
        /// throws.
        /// </summary>
        private static DistanceCustom Convert(this FMProXml.fmx201401.DistanceCustom objOld) {
            if (objOld == null)
                return (null);

            return new DistanceCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new DistanceCustomConversionFactorUnit() { DistanceAbbrev = objOld.ConversionFactorUnit.DistanceAbbrev.Convert() }
            }
            ;

        }
        private static DistanceType Convert(this FMProXml.fmx201401.DistanceType objOld) {
            if (objOld == null)
                return (null);

            return new DistanceType();

        }
        /// <summary>
        /// Same Custom pattern with PressureAbbrev; a null ConversionFactorUnit or PressureAbbrev
        /// throws.
        /// </summary>
        private static PressureCustom Convert(this FMProXml.fmx201401.PressureCustom objOld) {
            if (objOld == null)
                return (null);

            return new PressureCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new PressureCustomConversionFactorUnit() { PressureAbbrev = objOld.ConversionFactorUnit.PressureAbbrev.Convert() }
            }
            ;

        }
        private static PressureType Convert(this FMProXml.fmx201401.PressureType objOld) {
            if (objOld == null)
                return (null);

            return new PressureType();

        }
        /// <summary>
        /// Same Custom pattern with TimeAbbrev; a null ConversionFactorUnit or TimeAbbrev throws.
        /// </summary>
        private static TimeCustom Convert(this FMProXml.fmx201401.TimeCustom objOld) {
            if (objOld == null)
                return (null);

            return new TimeCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new TimeCustomConversionFactorUnit() { TimeAbbrev = objOld.ConversionFactorUnit.TimeAbbrev.Convert() }
            }
            ;

        }
        private static TimeType Convert(this FMProXml.fmx201401.TimeType objOld) {
            if (objOld == null)
                return (null);

            return new TimeType();

        }
        /// <summary>
        /// Same Custom pattern with SpeedAbbrev; a null ConversionFactorUnit or SpeedAbbrev throws.
        /// </summary>
        private static SpeedCustom Convert(this FMProXml.fmx201401.SpeedCustom objOld) {
            if (objOld == null)
                return (null);

            return new SpeedCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new SpeedCustomConversionFactorUnit() { SpeedAbbrev = objOld.ConversionFactorUnit.SpeedAbbrev.Convert() }
            }
            ;

        }
        private static SpeedType Convert(this FMProXml.fmx201401.SpeedType objOld) {
            if (objOld == null)
                return (null);

            return new SpeedType();

        }
        /// <summary>
        /// Same Custom pattern with TemperatureAbbrev; a null ConversionFactorUnit or
        /// TemperatureAbbrev throws.
        /// </summary>
        private static TemperatureCustom Convert(this FMProXml.fmx201401.TemperatureCustom objOld) {
            if (objOld == null)
                return (null);

            return new TemperatureCustom() {
                ConversionFactor = objOld.ConversionFactor, ConversionFactorUnit = new TemperatureCustomConversionFactorUnit() { TemperatureAbbrev = objOld.ConversionFactorUnit.TemperatureAbbrev.Convert() }
            }
            ;

        }
        private static TemperatureType Convert(this FMProXml.fmx201401.TemperatureType objOld) {
            if (objOld == null)
                return (null);

            return new TemperatureType();

        }
        /// <summary>
        /// Reached through the dispatcher's final else branch, which handles every old unit that no
        /// earlier test matched. Like the other plain kinds, it returns an empty instance for the
        /// dispatcher to name.
        /// </summary>
        private static OtherType Convert(this FMProXml.fmx201401.OtherType objOld) {
            if (objOld == null)
                return (null);

            return new OtherType();

        }

        /// <summary>
        /// Converts the wrapped Item with whichever Convert overload matches Item's declared type.
        /// A null wrapper gives null, and the overloads from AnyVolume through AnyTemperature
        /// follow the same shape for their own kind.
        /// </summary>
        public static AnyWeight Convert(this FMProXml.fmx201401.AnyWeight objOld) {
            if (objOld == null)
                return (null);

            return new AnyWeight() {
                Item = objOld.Item.Convert()
            };

        }
        public static AnyVolume Convert(this FMProXml.fmx201401.AnyVolume objOld) {
            if (objOld == null)
                return (null);

            return new AnyVolume() {
                Item = objOld.Item.Convert()
            };

        }
        public static AnyArea Convert(this FMProXml.fmx201401.AnyArea objOld) {
            if (objOld == null)
                return (null);

            return new AnyArea() {
                Item = objOld.Item.Convert()
            };

        }
        public static AnyDistance Convert(this FMProXml.fmx201401.AnyDistance objOld) {
            if (objOld == null)
                return (null);

            return new AnyDistance() {
                Item = objOld.Item.Convert()
            };

        }
        public static AnyPressure Convert(this FMProXml.fmx201401.AnyPressure objOld) {
            if (objOld == null)
                return (null);

            return new AnyPressure() {
                Item = objOld.Item.Convert()
            };

        }
        public static AnySpeed Convert(this FMProXml.fmx201401.AnySpeed objOld) {
            if (objOld == null)
                return (null);

            return new AnySpeed() {
                Item = objOld.Item.Convert()
            };

        }
        public static AnyOther Convert(this FMProXml.fmx201401.AnyOther objOld) {
            if (objOld == null)
                return (null);

            return new AnyOther() {
                Item = objOld.Item.Convert()
            };

        }
        public static AnyTemperature Convert(this FMProXml.fmx201401.AnyTemperature objOld) {
            if (objOld == null)
                return (null);

            return new AnyTemperature() {
                Item = objOld.Item.Convert()
            };

        }

        /// <summary>
        /// Item may hold either abbreviation kind, so it is tested by runtime type and converted
        /// with the matching overload. An Item that is null or of any other type leaves the new
        /// Item null instead of throwing. Example: an old Item that is a VolumeAbbreviation with
        /// Value V becomes a new VolumeAbbreviation with Value V.
        /// </summary>
        public static AnyWeightOrVolume Convert(this FMProXml.fmx201401.AnyWeightOrVolume objOld) {
            if (objOld == null)
                return (null);

            var objNew = new AnyWeightOrVolume();

            if (objOld.Item is FMProXml.fmx201401.WeightAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.WeightAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.VolumeAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.VolumeAbbreviation)objOld.Item).Convert();
            else
                objNew.Item = null;

            return (objNew);
        }
        /// <summary>
        /// Same test-and-convert pattern over four accepted kinds: weight, volume, area and time.
        /// Anything else, including null, yields a null Item.
        /// </summary>
        public static AnyWeightVolumeAreaOrTime Convert(this FMProXml.fmx201401.AnyWeightVolumeAreaOrTime objOld) {
            if (objOld == null)
                return (null);

            var objNew = new AnyWeightVolumeAreaOrTime();

            if (objOld.Item is FMProXml.fmx201401.WeightAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.WeightAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.VolumeAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.VolumeAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.AreaAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.AreaAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.TimeAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.TimeAbbreviation)objOld.Item).Convert();
            else
                objNew.Item = null;

            return (objNew);
        }
        /// <summary>
        /// Accepts weight, volume or other abbreviations; any other Item, or a null one, becomes
        /// null in the result.
        /// </summary>
        public static AnyWeightVolumeOrOther Convert(this FMProXml.fmx201401.AnyWeightVolumeOrOther objOld) {
            if (objOld == null)
                return (null);

            var objNew = new AnyWeightVolumeOrOther();

            if (objOld.Item is FMProXml.fmx201401.WeightAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.WeightAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.VolumeAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.VolumeAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.OtherAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.OtherAbbreviation)objOld.Item).Convert();
            else
                objNew.Item = null;

            return (objNew);
        }
        /// <summary>
        /// Extends the previous set with area, and the tests run in the order weight, volume,
        /// other, area. Unmatched or null Item values become null.
        /// </summary>
        public static AnyWeightVolumeOtherOrArea Convert(this FMProXml.fmx201401.AnyWeightVolumeOtherOrArea objOld) {
            if (objOld == null)
                return (null);

            var objNew = new AnyWeightVolumeOtherOrArea();

            if (objOld.Item is FMProXml.fmx201401.WeightAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.WeightAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.VolumeAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.VolumeAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.OtherAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.OtherAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.AreaAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.AreaAbbreviation)objOld.Item).Convert();
            else
                objNew.Item = null;

            return (objNew);
        }
        /// <summary>
        /// Only volume and distance abbreviations are carried over; any other Item is dropped to
        /// null.
        /// </summary>
        public static AnyVolumeOrDistance Convert(this FMProXml.fmx201401.AnyVolumeOrDistance objOld) {
            if (objOld == null)
                return (null);

            var objNew = new AnyVolumeOrDistance();

            if (objOld.Item is FMProXml.fmx201401.VolumeAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.VolumeAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.DistanceAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.DistanceAbbreviation)objOld.Item).Convert();
            else
                objNew.Item = null;

            return (objNew);
        }
        /// <summary>
        /// Only area and time abbreviations are carried over; any other Item is dropped to null.
        /// </summary>
        public static AnyAreaOrTime Convert(this FMProXml.fmx201401.AnyAreaOrTime objOld) {
            if (objOld == null)
                return (null);

            var objNew = new AnyAreaOrTime();

            if (objOld.Item is FMProXml.fmx201401.AreaAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.AreaAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.TimeAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.TimeAbbreviation)objOld.Item).Convert();
            else
                objNew.Item = null;

            return (objNew);
        }
        /// <summary>
        /// Speed, distance and temperature abbreviations are carried over; any other Item,
        /// including null, becomes null.
        /// </summary>
        public static AnySpeedDistanceOrTemperature Convert(this FMProXml.fmx201401.AnySpeedDistanceOrTemperature objOld) {
            if (objOld == null)
                return (null);

            var objNew = new AnySpeedDistanceOrTemperature();

            if (objOld.Item is FMProXml.fmx201401.SpeedAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.SpeedAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.DistanceAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.DistanceAbbreviation)objOld.Item).Convert();
            else if (objOld.Item is FMProXml.fmx201401.TemperatureAbbreviation)
                objNew.Item = ((FMProXml.fmx201401.TemperatureAbbreviation)objOld.Item).Convert();
            else
                objNew.Item = null;

            return (objNew);
        }
    }
}
