/*
 * Converts fmx201503 unit definitions and unit references into their fmx201601 counterparts. The
 * public UnitType Convert tests the old object's runtime type and passes it to a private overload
 * that builds the matching new subtype. It then copies Name and Abbreviation itself, so the
 * private overloads fill only subtype-specific data. Custom units keep their conversion factor and
 * get their factor unit's abbreviation converted. The Any wrappers hold one converted
 * abbreviation; the mixed ones choose the conversion by the abbreviation's runtime type and leave
 * Item null when nothing matches. Every public converter returns null for a null input.
 */
using System;

namespace FMProXml.fmx201601
{
    /// <summary>
    /// All methods share the name Convert and differ only in parameter type; C# binds each call by
    /// the argument's compile-time type, so a base-typed reference reaches the dispatcher, not a
    /// specific overload.
    /// </summary>
    public static class UnitTypeExtensions
    {
        /// <summary>
        /// Entry point for any old unit. Example: an fmx201503.AreaCustom fails the four weight and
        /// volume tests and matches the AreaCustom test. It becomes a new AreaCustom carrying its
        /// factor and converted factor unit, then receives Name and Abbreviation below.
        /// </summary>
        public static UnitType Convert(this fmx201503.UnitType objOld)
        {
            if (objOld == null)
                return null;

            UnitType obj;
            // Each cast fixes the static type so the call binds to the private overload for that
            // exact class; calling Convert on objOld as a plain UnitType would bind back to this
            // method and recurse until the stack overflows. Custom classes are tested before their
            // plain counterparts: if a custom class derives from its plain one, as the new
            // AreaCustom derives from AreaType, the plain test would match it too and its factor
            // data would be dropped.
            if (objOld is fmx201503.WeightCustom)
                obj = (objOld as fmx201503.WeightCustom).Convert();
            else if (objOld is fmx201503.WeightType)
                obj = (objOld as fmx201503.WeightType).Convert();
            else if (objOld is fmx201503.VolumeCustom)
                obj = (objOld as fmx201503.VolumeCustom).Convert();
            else if (objOld is fmx201503.VolumeType)
                obj = (objOld as fmx201503.VolumeType).Convert();
            else if (objOld is fmx201503.AreaCustom)
                obj = (objOld as fmx201503.AreaCustom).Convert();
            else if (objOld is fmx201503.AreaType)
                obj = (objOld as fmx201503.AreaType).Convert();
            else if (objOld is fmx201503.DistanceCustom)
                obj = (objOld as fmx201503.DistanceCustom).Convert();
            else if (objOld is fmx201503.DistanceType)
                obj = (objOld as fmx201503.DistanceType).Convert();
            else if (objOld is fmx201503.PressureCustom)
                obj = (objOld as fmx201503.PressureCustom).Convert();
            else if (objOld is fmx201503.PressureType)
                obj = (objOld as fmx201503.PressureType).Convert();
            else if (objOld is fmx201503.TimeCustom)
                obj = (objOld as fmx201503.TimeCustom).Convert();
            else if (objOld is fmx201503.TimeType)
                obj = (objOld as fmx201503.TimeType).Convert();
            else if (objOld is fmx201503.SpeedCustom)
                obj = (objOld as fmx201503.SpeedCustom).Convert();
            else if (objOld is fmx201503.SpeedType)
                obj = (objOld as fmx201503.SpeedType).Convert();
            else if (objOld is fmx201503.TemperatureCustom)
                obj = (objOld as fmx201503.TemperatureCustom).Convert();
            else if (objOld is fmx201503.TemperatureType)
                obj = (objOld as fmx201503.TemperatureType).Convert();
            else
                obj = (objOld as fmx201503.OtherType).Convert();

            // Name and Abbreviation are common to all subtypes, so they are copied once here
            // rather than in each overload. obj is null only when objOld matched no branch and is
            // not an fmx201503.OtherType. In that case the as-cast gives null, the OtherType
            // overload returns null, and this line throws NullReferenceException.
            obj.Name = objOld.Name;
            obj.Abbreviation = objOld.Abbreviation;
            return obj;
        }

        #region UnitType

        /// <summary>
        /// ConversionFactor is copied unchanged, and a new factor-unit wrapper receives the weight
        /// abbreviation converted by its own Convert extension. ConversionFactorUnit is
        /// dereferenced without a check, so an old custom weight whose ConversionFactorUnit is null
        /// throws NullReferenceException here.
        /// </summary>
        private static WeightCustom Convert(this fmx201503.WeightCustom objOld)
        {
            if (objOld == null)
                return null;

            return new WeightCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new WeightCustomConversionFactorUnit
                {
                    WeightAbbrev = objOld.ConversionFactorUnit.WeightAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// A plain weight unit has no data beyond the base fields, so an empty WeightType is
        /// returned and the dispatcher fills Name and Abbreviation.
        /// </summary>
        private static WeightType Convert(this fmx201503.WeightType objOld)
        {
            if (objOld == null)
                return null;

            return new WeightType();
        }

        /// <summary>
        /// Same shape as the custom weight conversion, but with a volume abbreviation; a null
        /// ConversionFactorUnit likewise throws NullReferenceException.
        /// </summary>
        private static VolumeCustom Convert(this fmx201503.VolumeCustom objOld)
        {
            if (objOld == null)
                return null;

            return new VolumeCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new VolumeCustomConversionFactorUnit
                {
                    VolumeAbbrev = objOld.ConversionFactorUnit.VolumeAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns an empty result; the base fields are set by the dispatcher.
        /// </summary>
        private static VolumeType Convert(this fmx201503.VolumeType objOld)
        {
            if (objOld == null)
                return null;

            return new VolumeType();
        }

        /// <summary>
        /// Copies the factor and converts the area abbreviation of the factor unit;
        /// ConversionFactorUnit must not be null.
        /// </summary>
        private static AreaCustom Convert(this fmx201503.AreaCustom objOld)
        {
            if (objOld == null)
                return null;

            return new AreaCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new AreaCustomConversionFactorUnit
                {
                    AreaAbbrev = objOld.ConversionFactorUnit.AreaAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns an empty AreaType; Name and Abbreviation come from the dispatcher.
        /// </summary>
        private static AreaType Convert(this fmx201503.AreaType objOld)
        {
            if (objOld == null)
                return null;

            return new AreaType();
        }

        /// <summary>
        /// Copies the factor and wraps the converted distance abbreviation; a null
        /// ConversionFactorUnit throws NullReferenceException.
        /// </summary>
        private static DistanceCustom Convert(this fmx201503.DistanceCustom objOld)
        {
            if (objOld == null)
                return null;

            return new DistanceCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new DistanceCustomConversionFactorUnit
                {
                    DistanceAbbrev = objOld.ConversionFactorUnit.DistanceAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns an empty DistanceType, which the dispatcher completes with the base fields.
        /// </summary>
        private static DistanceType Convert(this fmx201503.DistanceType objOld)
        {
            if (objOld == null)
                return null;

            return new DistanceType();
        }

        /// <summary>
        /// Copies the factor and wraps the converted pressure abbreviation; a null
        /// ConversionFactorUnit throws NullReferenceException.
        /// </summary>
        private static PressureCustom Convert(this fmx201503.PressureCustom objOld)
        {
            if (objOld == null)
                return null;

            return new PressureCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new PressureCustomConversionFactorUnit
                {
                    PressureAbbrev = objOld.ConversionFactorUnit.PressureAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns an empty PressureType; the base fields are filled by the dispatcher.
        /// </summary>
        private static PressureType Convert(this fmx201503.PressureType objOld)
        {
            if (objOld == null)
                return null;

            return new PressureType();
        }

        /// <summary>
        /// Copies the factor and wraps the converted time abbreviation; a null ConversionFactorUnit
        /// throws NullReferenceException.
        /// </summary>
        private static TimeCustom Convert(this fmx201503.TimeCustom objOld)
        {
            if (objOld == null)
                return null;

            return new TimeCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TimeCustomConversionFactorUnit
                {
                    TimeAbbrev = objOld.ConversionFactorUnit.TimeAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns an empty TimeType; the base fields are filled by the dispatcher.
        /// </summary>
        private static TimeType Convert(this fmx201503.TimeType objOld)
        {
            if (objOld == null)
                return null;

            return new TimeType();
        }

        /// <summary>
        /// Copies the factor and wraps the converted speed abbreviation; a null
        /// ConversionFactorUnit throws NullReferenceException.
        /// </summary>
        private static SpeedCustom Convert(this fmx201503.SpeedCustom objOld)
        {
            if (objOld == null)
                return null;

            return new SpeedCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new SpeedCustomConversionFactorUnit
                {
                    SpeedAbbrev = objOld.ConversionFactorUnit.SpeedAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns an empty SpeedType; the base fields are filled by the dispatcher.
        /// </summary>
        private static SpeedType Convert(this fmx201503.SpeedType objOld)
        {
            if (objOld == null)
                return null;

            return new SpeedType();
        }

        /// <summary>
        /// Copies the factor and wraps the converted temperature abbreviation; a null
        /// ConversionFactorUnit throws NullReferenceException.
        /// </summary>
        private static TemperatureCustom Convert(this fmx201503.TemperatureCustom objOld)
        {
            if (objOld == null)
                return null;

            return new TemperatureCustom
            {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TemperatureCustomConversionFactorUnit
                {
                    TemperatureAbbrev = objOld.ConversionFactorUnit.TemperatureAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns an empty TemperatureType; the base fields are filled by the dispatcher.
        /// </summary>
        private static TemperatureType Convert(this fmx201503.TemperatureType objOld)
        {
            if (objOld == null)
                return null;

            return new TemperatureType();
        }

        /// <summary>
        /// Besides serving OtherType itself, this overload is reached from the dispatcher's final
        /// branch. When the as-cast there yields null, this guard returns null.
        /// </summary>
        private static OtherType Convert(this fmx201503.OtherType objOld)
        {
            if (objOld == null)
                return null;

            return new OtherType();
        }
        #endregion

        /// <summary>
        /// Wraps a single converted weight abbreviation. objOld.Item is handed to the
        /// abbreviation's Convert extension without a null check here, so that extension decides
        /// what a null Item becomes.
        /// </summary>
        public static AnyWeight Convert(this fmx201503.AnyWeight objOld)
        {
            if (objOld == null)
                return null;

            return new AnyWeight
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for a volume abbreviation.
        /// </summary>
        public static AnyVolume Convert(this fmx201503.AnyVolume objOld)
        {
            if (objOld == null)
                return null;

            return new AnyVolume
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for an area abbreviation.
        /// </summary>
        public static AnyArea Convert(this fmx201503.AnyArea objOld)
        {
            if (objOld == null)
                return null;

            return new AnyArea
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for a distance abbreviation.
        /// </summary>
        public static AnyDistance Convert(this fmx201503.AnyDistance objOld)
        {
            if (objOld == null)
                return null;

            return new AnyDistance
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for a pressure abbreviation.
        /// </summary>
        public static AnyPressure Convert(this fmx201503.AnyPressure objOld)
        {
            if (objOld == null)
                return null;

            return new AnyPressure
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for a speed abbreviation.
        /// </summary>
        public static AnySpeed Convert(this fmx201503.AnySpeed objOld)
        {
            if (objOld == null)
                return null;

            return new AnySpeed
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for an other-kind abbreviation.
        /// </summary>
        public static AnyOther Convert(this fmx201503.AnyOther objOld)
        {
            if (objOld == null)
                return null;

            return new AnyOther
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for a temperature abbreviation.
        /// </summary>
        public static AnyTemperature Convert(this fmx201503.AnyTemperature objOld)
        {
            if (objOld == null)
                return null;

            return new AnyTemperature
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapper pattern, for a time abbreviation.
        /// </summary>
        public static AnyTime Convert(this fmx201503.AnyTime objOld)
        {
            if (objOld == null)
                return null;

            return new AnyTime
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Unlike the single-kind wrappers, this one cannot know the Item's kind until run time, so
        /// each accepted abbreviation class is tested in turn.
        /// </summary>
        public static AnyWeightOrVolume Convert(this fmx201503.AnyWeightOrVolume objOld)
        {
            if (objOld == null)
                return null;

            // Created before the tests so that a non-null input always yields a wrapper, even when
            // its Item ends up null.
            var obj = new AnyWeightOrVolume();

            // Example: an old Item that is a VolumeAbbreviation fails the weight test, passes the
            // volume test and becomes a new VolumeAbbreviation. A null Item fails every is-test,
            // since is gives false for null, so Item stays null.
            if (objOld.Item is fmx201503.WeightAbbreviation)
                obj.Item = (objOld.Item as fmx201503.WeightAbbreviation).Convert();
            else if (objOld.Item is fmx201503.VolumeAbbreviation)
                obj.Item = (objOld.Item as fmx201503.VolumeAbbreviation).Convert();
            else
                obj.Item = null;

            return obj;
        }

        /// <summary>
        /// Accepts weight, volume, area and time abbreviations; an Item of any other class, or a
        /// null Item, gives a null Item rather than an error.
        /// </summary>
        public static AnyWeightVolumeAreaOrTime Convert(this fmx201503.AnyWeightVolumeAreaOrTime objOld)
        {
            if (objOld == null)
                return null;

            var obj = new AnyWeightVolumeAreaOrTime();

            if (objOld.Item is fmx201503.WeightAbbreviation)
                obj.Item = (objOld.Item as fmx201503.WeightAbbreviation).Convert();
            else if (objOld.Item is fmx201503.VolumeAbbreviation)
                obj.Item = (objOld.Item as fmx201503.VolumeAbbreviation).Convert();
            else if (objOld.Item is fmx201503.AreaAbbreviation)
                obj.Item = (objOld.Item as fmx201503.AreaAbbreviation).Convert();
            else if (objOld.Item is fmx201503.TimeAbbreviation)
                obj.Item = (objOld.Item as fmx201503.TimeAbbreviation).Convert();
            else
                obj.Item = null;

            return obj;
        }

        /// <summary>
        /// Weight, volume and other abbreviations are converted; anything else leaves Item null.
        /// </summary>
        public static AnyWeightVolumeOrOther Convert(this fmx201503.AnyWeightVolumeOrOther objOld)
        {
            if (objOld == null)
                return null;

            var obj = new AnyWeightVolumeOrOther();

            if (objOld.Item is fmx201503.WeightAbbreviation)
                obj.Item = (objOld.Item as fmx201503.WeightAbbreviation).Convert();
            else if (objOld.Item is fmx201503.VolumeAbbreviation)
                obj.Item = (objOld.Item as fmx201503.VolumeAbbreviation).Convert();
            else if (objOld.Item is fmx201503.OtherAbbreviation)
                obj.Item = (objOld.Item as fmx201503.OtherAbbreviation).Convert();
            else
                obj.Item = null;

            return obj;
        }

        /// <summary>
        /// Works like the weight, volume or other conversion, plus area abbreviations. The tests
        /// run in that order and the first match wins.
        /// </summary>
        public static AnyWeightVolumeOtherOrArea Convert(this fmx201503.AnyWeightVolumeOtherOrArea objOld)
        {
            if (objOld == null)
                return null;

            var obj = new AnyWeightVolumeOtherOrArea();

            if (objOld.Item is fmx201503.WeightAbbreviation)
                obj.Item = (objOld.Item as fmx201503.WeightAbbreviation).Convert();
            else if (objOld.Item is fmx201503.VolumeAbbreviation)
                obj.Item = (objOld.Item as fmx201503.VolumeAbbreviation).Convert();
            else if (objOld.Item is fmx201503.OtherAbbreviation)
                obj.Item = (objOld.Item as fmx201503.OtherAbbreviation).Convert();
            else if (objOld.Item is fmx201503.AreaAbbreviation)
                obj.Item = (objOld.Item as fmx201503.AreaAbbreviation).Convert();
            else
                obj.Item = null;

            return obj;
        }

        /// <summary>
        /// Only volume and distance abbreviations are converted; any other Item yields null.
        /// </summary>
        public static AnyVolumeOrDistance Convert(this fmx201503.AnyVolumeOrDistance objOld)
        {
            if (objOld == null)
                return null;

            var obj = new AnyVolumeOrDistance();

            if (objOld.Item is fmx201503.VolumeAbbreviation)
                obj.Item = (objOld.Item as fmx201503.VolumeAbbreviation).Convert();
            else if (objOld.Item is fmx201503.DistanceAbbreviation)
                obj.Item = (objOld.Item as fmx201503.DistanceAbbreviation).Convert();
            else
                obj.Item = null;

            return obj;
        }

        /// <summary>
        /// Converts an area or time abbreviation; anything else, including null, yields a null
        /// Item.
        /// </summary>
        public static AnyAreaOrTime Convert(this fmx201503.AnyAreaOrTime objOld)
        {
            if (objOld == null)
                return null;

            var obj = new AnyAreaOrTime();

            if (objOld.Item is fmx201503.AreaAbbreviation)
                obj.Item = (objOld.Item as fmx201503.AreaAbbreviation).Convert();
            else if (objOld.Item is fmx201503.TimeAbbreviation)
                obj.Item = (objOld.Item as fmx201503.TimeAbbreviation).Convert();
            else
                obj.Item = null;

            return obj;
        }

        /// <summary>
        /// Speed, distance and temperature abbreviations are tested in that order; an unmatched or
        /// null Item leaves the returned wrapper with a null Item.
        /// </summary>
        public static AnySpeedDistanceOrTemperature Convert(this fmx201503.AnySpeedDistanceOrTemperature objOld)
        {
            if (objOld == null)
                return null;

            var obj = new AnySpeedDistanceOrTemperature();
            if (objOld.Item is fmx201503.SpeedAbbreviation)
                obj.Item = (objOld.Item as fmx201503.SpeedAbbreviation).Convert();
            else if (objOld.Item is fmx201503.DistanceAbbreviation)
                obj.Item = (objOld.Item as fmx201503.DistanceAbbreviation).Convert();
            else if (objOld.Item is fmx201503.TemperatureAbbreviation)
                obj.Item = (objOld.Item as fmx201503.TemperatureAbbreviation).Convert();
            else
                obj.Item = null;

            return obj;
        }
    }
}
