/*
 * Builds fmx201701 unit-of-measure objects from their fmx201602 counterparts, with one Convert
 * extension for each source type. Two runtime-type dispatchers, one for UnitType and one for
 * AbbreviationType, test the object's class in a fixed order and hand it to the matching typed
 * overload. Custom units also rebuild their nested ConversionFactorUnit by converting the old
 * abbreviation, while the Any* wrappers rebuild only their Item. None of the classes hold fields,
 * so calls need no set order and share no state. Null input gives null everywhere except the
 * Version converter, which always builds a new object.
 */
using FMProXml.fmx201602;
using System;
namespace FMProXml.fmx201701
{
    /// <summary>
    /// Overload resolution uses the argument's static type. A variable typed as the base
    /// fmx201602.UnitType therefore reaches the dispatcher below, while a variable typed as, say,
    /// WeightCustom calls its own overload directly and skips the dispatcher.
    /// </summary>
    public static class UnitTypeExtensions
    {
        /// <summary>
        /// Dispatches on the runtime type of a unit and returns null for null or for any subclass
        /// not listed here. Each Custom test comes before its plain Type test. If a Custom class
        /// derives from its Type class, swapping the two would send custom units to the plain
        /// converter and lose ConversionFactor and ConversionFactorUnit.
        /// </summary>
        public static FMProXml.fmx201701.UnitType Convert(this FMProXml.fmx201602.UnitType objOld)
        {
            // Example: a WeightCustom passes this first test and goes to the custom overload,
            // which carries ConversionFactor and the converted WeightAbbrev across. After a
            // successful is test the as cast cannot produce null, so the call never runs on a null
            // receiver.
            if (objOld is fmx201602.WeightCustom)
                return (objOld as fmx201602.WeightCustom).Convert();
            // A plain WeightType gets here only after the WeightCustom test has failed. It reaches
            // the overload that copies just Name and Abbreviation.
            if (objOld is fmx201602.WeightType)
                return (objOld as fmx201602.WeightType).Convert();
            // The volume pair follows the same Custom-then-plain order as weight, so each later
            // kind keeps the same ordering rule.
            if (objOld is fmx201602.VolumeCustom)
                return (objOld as fmx201602.VolumeCustom).Convert();
            if (objOld is fmx201602.VolumeType)
                return (objOld as fmx201602.VolumeType).Convert();
            if (objOld is fmx201602.AreaCustom)
                return (objOld as fmx201602.AreaCustom).Convert();
            if (objOld is fmx201602.AreaType)
                return (objOld as fmx201602.AreaType).Convert();
            if (objOld is fmx201602.DistanceCustom)
                return (objOld as fmx201602.DistanceCustom).Convert();
            if (objOld is fmx201602.DistanceType)
                return (objOld as fmx201602.DistanceType).Convert();
            // The pressure, time, speed and temperature pairs below repeat the pattern. Adding a
            // new kind means inserting its Custom test above its plain test.
            if (objOld is fmx201602.PressureCustom)
                return (objOld as fmx201602.PressureCustom).Convert();
            if (objOld is fmx201602.PressureType)
                return (objOld as fmx201602.PressureType).Convert();
            if (objOld is fmx201602.TimeCustom)
                return (objOld as fmx201602.TimeCustom).Convert();
            if (objOld is fmx201602.TimeType)
                return (objOld as fmx201602.TimeType).Convert();
            if (objOld is fmx201602.SpeedCustom)
                return (objOld as fmx201602.SpeedCustom).Convert();
            if (objOld is fmx201602.SpeedType)
                return (objOld as fmx201602.SpeedType).Convert();
            if (objOld is fmx201602.TemperatureCustom)
                return (objOld as fmx201602.TemperatureCustom).Convert();
            if (objOld is fmx201602.TemperatureType)
                return (objOld as fmx201602.TemperatureType).Convert();
            // OtherType is the one kind with no Custom test ahead of it. Any OtherType subclass
            // matches here and keeps only Name and Abbreviation.
            if (objOld is fmx201602.OtherType)
                return (objOld as fmx201602.OtherType).Convert();
            // Reached for null input and for unit kinds without a branch. Callers get null back,
            // not an exception.
            return null;
        }

        /// <summary>
        /// Only objOld is checked for null. A null ConversionFactorUnit on a non-null custom unit
        /// throws NullReferenceException. Every Custom converter below follows the same rule.
        /// </summary>
        public static FMProXml.fmx201701.WeightCustom Convert(this FMProXml.fmx201602.WeightCustom objOld)
        {
            // The early return keeps a null custom unit away from the initializer, which would
            // otherwise throw on its first read of an objOld member.
            if (objOld == null) return null;
            // Name, Abbreviation and ConversionFactor are copied unchanged. Only the nested
            // abbreviation is converted to the new schema type.
            return new FMProXml.fmx201701.WeightCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new WeightCustomConversionFactorUnit()
                {
                    WeightAbbrev = AbbreviationExtensions.Convert(objOld.ConversionFactorUnit.WeightAbbrev)
                }
            };
        }

        /// <summary>
        /// Plain unit types carry only Name and Abbreviation, so no conversion factor is moved
        /// across.
        /// </summary>
        public static FMProXml.fmx201701.WeightType Convert(this FMProXml.fmx201602.WeightType objOld)
        {
            // Name and Abbreviation are assigned exactly as read from objOld. No trimming,
            // validation or abbreviation conversion happens here.
            if (objOld == null) return null;
            return new FMProXml.fmx201701.WeightType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        public static FMProXml.fmx201701.VolumeCustom Convert(this FMProXml.fmx201602.VolumeCustom objOld)
        {
            // Same shape as the weight custom converter. Only VolumeAbbrev inside
            // ConversionFactorUnit passes through AbbreviationExtensions.Convert, and the other
            // three values are copied.
            if (objOld == null) return null;
            return new FMProXml.fmx201701.VolumeCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new VolumeCustomConversionFactorUnit()
                {
                    VolumeAbbrev = AbbreviationExtensions.Convert(objOld.ConversionFactorUnit.VolumeAbbrev)
                }
            };
        }

        /// <summary>
        /// Returns a separate VolumeType instance, so later edits to the result do not touch the
        /// old object's own fields.
        /// </summary>
        public static FMProXml.fmx201701.VolumeType Convert(this FMProXml.fmx201602.VolumeType objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.VolumeType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        /// <summary>
        /// This converter calls Convert on AreaAbbrev as an extension method, while others call
        /// AbbreviationExtensions.Convert statically. Both forms bind to the same overload for a
        /// given argument type.
        /// </summary>
        public static FMProXml.fmx201701.AreaCustom Convert(this FMProXml.fmx201602.AreaCustom objOld)
        {
            // A null AreaCustom stops here, before the extension call on AreaAbbrev could run.
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AreaCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new AreaCustomConversionFactorUnit()
                {
                    AreaAbbrev = objOld.ConversionFactorUnit.AreaAbbrev.Convert(),
                }
            };
        }

        public static FMProXml.fmx201701.AreaType Convert(this FMProXml.fmx201602.AreaType objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AreaType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        public static FMProXml.fmx201701.DistanceCustom Convert(this FMProXml.fmx201602.DistanceCustom objOld)
        {
            // Distance custom units use the static AbbreviationExtensions.Convert call, as weight,
            // volume and temperature do.
            if (objOld == null) return null;
            return new FMProXml.fmx201701.DistanceCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new DistanceCustomConversionFactorUnit()
                {
                    DistanceAbbrev = AbbreviationExtensions.Convert(objOld.ConversionFactorUnit.DistanceAbbrev)
                }
            };
        }

        public static FMProXml.fmx201701.DistanceType Convert(this FMProXml.fmx201602.DistanceType objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.DistanceType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        public static FMProXml.fmx201701.PressureCustom Convert(this FMProXml.fmx201602.PressureCustom objOld)
        {
            if (objOld == null) return null;
            // PressureAbbrev uses the extension-call form, as area, time and speed do. Weight,
            // volume, distance and temperature use the static form.
            return new FMProXml.fmx201701.PressureCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new PressureCustomConversionFactorUnit()
                {
                    PressureAbbrev = objOld.ConversionFactorUnit.PressureAbbrev.Convert(),
                }
            };
        }

        public static FMProXml.fmx201701.PressureType Convert(this FMProXml.fmx201602.PressureType objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.PressureType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        public static FMProXml.fmx201701.TimeCustom Convert(this FMProXml.fmx201602.TimeCustom objOld)
        {
            // The time custom converter keeps the shared rule: a non-null objOld must have a
            // non-null ConversionFactorUnit, or reading TimeAbbrev throws.
            if (objOld == null) return null;
            return new FMProXml.fmx201701.TimeCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TimeCustomConversionFactorUnit()
                {
                    TimeAbbrev = objOld.ConversionFactorUnit.TimeAbbrev.Convert(),
                }
            };
        }

        public static FMProXml.fmx201701.TimeType Convert(this FMProXml.fmx201602.TimeType objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.TimeType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        public static FMProXml.fmx201701.SpeedCustom Convert(this FMProXml.fmx201602.SpeedCustom objOld)
        {
            if (objOld == null) return null;
            // The trailing comma in the nested initializer is allowed by C# and has no effect on
            // the object built.
            return new FMProXml.fmx201701.SpeedCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new SpeedCustomConversionFactorUnit()
                {
                    SpeedAbbrev = objOld.ConversionFactorUnit.SpeedAbbrev.Convert(),
                }
            };
        }

        public static FMProXml.fmx201701.SpeedType Convert(this FMProXml.fmx201602.SpeedType objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.SpeedType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        public static FMProXml.fmx201701.TemperatureCustom Convert(this FMProXml.fmx201602.TemperatureCustom objOld)
        {
            if (objOld == null) return null;
            // Temperature is converted like the other custom kinds: ConversionFactor is copied
            // as-is and never recomputed, whatever the unit's scale.
            return new FMProXml.fmx201701.TemperatureCustom()
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TemperatureCustomConversionFactorUnit()
                {
                    TemperatureAbbrev = AbbreviationExtensions.Convert(objOld.ConversionFactorUnit.TemperatureAbbrev)
                }
            };
        }

        public static FMProXml.fmx201701.TemperatureType Convert(this FMProXml.fmx201602.TemperatureType objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.TemperatureType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        /// <summary>
        /// Other units have no Custom overload in this class, so this is the only target for that
        /// kind.
        /// </summary>
        public static FMProXml.fmx201701.OtherType Convert(this FMProXml.fmx201602.OtherType objOld)
        {
            // The null check matches the other plain converters, so the dispatcher and direct
            // callers see the same null-in, null-out result.
            if (objOld == null) return null;
            return new FMProXml.fmx201701.OtherType() { Name = objOld.Name, Abbreviation = objOld.Abbreviation };
        }

        /// <summary>
        /// The cast assumes the converted abbreviation keeps its kind. A converter that returned a
        /// different AbbreviationType subclass here would throw InvalidCastException.
        /// </summary>
        public static FMProXml.fmx201701.AnyWeight Convert(this FMProXml.fmx201602.AnyWeight objOld)
        {
            if (objOld == null) return null;
            // Item is converted whatever its value, so a null or unconvertible Item gives whatever
            // the bound Convert overload returns for it.
            return new FMProXml.fmx201701.AnyWeight() { Item = objOld.Item.Convert() };
        }
        /// <summary>
        /// The wrapper is always a new object when objOld is non-null, even if Item converts to
        /// null. A non-null AnyVolume therefore never comes back as null.
        /// </summary>
        public static FMProXml.fmx201701.AnyVolume Convert(this FMProXml.fmx201602.AnyVolume objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyVolume() { Item = objOld.Item.Convert() };
        }
        /// <summary>
        /// AnyArea, AnyDistance and the wrappers after it differ from AnyWeight only in their class
        /// names. Each rebuilds just the single Item property.
        /// </summary>
        public static FMProXml.fmx201701.AnyArea Convert(this FMProXml.fmx201602.AnyArea objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyArea() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyDistance Convert(this FMProXml.fmx201602.AnyDistance objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyDistance() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyPressure Convert(this FMProXml.fmx201602.AnyPressure objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyPressure() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnySpeed Convert(this FMProXml.fmx201602.AnySpeed objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnySpeed() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyOther Convert(this FMProXml.fmx201602.AnyOther objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyOther() { Item = objOld.Item.Convert() };
        }
        /// <summary>
        /// Any other properties on the old wrapper are not carried over, because only Item appears
        /// in the initializer.
        /// </summary>
        public static FMProXml.fmx201701.AnyTemperature Convert(this FMProXml.fmx201602.AnyTemperature objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyTemperature() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyTime Convert(this FMProXml.fmx201602.AnyTime objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyTime() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Abbreviation counterpart of the unit dispatcher. It returns null for null input and for
        /// abbreviation kinds without a branch. The order of these tests only matters if one
        /// abbreviation class derives from another.
        /// </summary>
        public static FMProXml.fmx201701.AbbreviationType Convert(this FMProXml.fmx201602.AbbreviationType objOld)
        {
            // A null objOld fails every is test and falls through to the final return null without
            // any member access.
            if (objOld is FMProXml.fmx201602.WeightAbbreviation)
                return (objOld as FMProXml.fmx201602.WeightAbbreviation).Convert();
            if (objOld is FMProXml.fmx201602.VolumeAbbreviation)
                return (objOld as FMProXml.fmx201602.VolumeAbbreviation).Convert();
            if (objOld is FMProXml.fmx201602.AreaAbbreviation)
                return (objOld as FMProXml.fmx201602.AreaAbbreviation).Convert();
            if (objOld is FMProXml.fmx201602.DistanceAbbreviation)
                return (objOld as FMProXml.fmx201602.DistanceAbbreviation).Convert();
            if (objOld is FMProXml.fmx201602.PressureAbbreviation)
                return (objOld as FMProXml.fmx201602.PressureAbbreviation).Convert();
            if (objOld is FMProXml.fmx201602.TimeAbbreviation)
                return (objOld as FMProXml.fmx201602.TimeAbbreviation).Convert();
            if (objOld is FMProXml.fmx201602.SpeedAbbreviation)
                return (objOld as FMProXml.fmx201602.SpeedAbbreviation).Convert();
            if (objOld is FMProXml.fmx201602.TemperatureAbbreviation)
                return (objOld as FMProXml.fmx201602.TemperatureAbbreviation).Convert();
            // OtherAbbreviation is tested last. Since there are no Custom/plain pairs here, each
            // abbreviation kind has exactly one test.
            if (objOld is FMProXml.fmx201602.OtherAbbreviation)
                return (objOld as FMProXml.fmx201602.OtherAbbreviation).Convert();
            // A union whose Item reaches this line ends up with a null Item inside a non-null
            // wrapper, so no exception signals the lost abbreviation.
            return null;
        }
        /// <summary>
        /// Multi-kind unions keep the abbreviation's own kind by going through the runtime-type
        /// dispatcher. The new union's element name is therefore picked from the converted object's
        /// type during serialization. The cast to AbbreviationType only widens.
        /// </summary>
        public static FMProXml.fmx201701.AnyWeightOrVolume Convert(this FMProXml.fmx201602.AnyWeightOrVolume objOld)
        {
            if (objOld == null) return null;
            // Example: an old AnyWeightOrVolume whose Item is a VolumeAbbreviation comes back as a
            // new AnyWeightOrVolume whose Item is whatever the matching Convert overload returned
            // for that abbreviation.
            return new FMProXml.fmx201701.AnyWeightOrVolume() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyWeightVolumeAreaOrTime Convert(this FMProXml.fmx201602.AnyWeightVolumeAreaOrTime objOld)
        {
            if (objOld == null) return null;
            // The new union holds only the converted Item. The old union object is not reused,
            // even if the abbreviation's values are unchanged.
            return new FMProXml.fmx201701.AnyWeightVolumeAreaOrTime() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyWeightVolumeOrOther Convert(this FMProXml.fmx201602.AnyWeightVolumeOrOther objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyWeightVolumeOrOther() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyWeightVolumeOtherOrArea Convert(this FMProXml.fmx201602.AnyWeightVolumeOtherOrArea objOld)
        {
            if (objOld == null) return null;
            // The four-kind union needs nothing special, because the Item conversion handles every
            // kind the dispatcher knows about.
            return new FMProXml.fmx201701.AnyWeightVolumeOtherOrArea() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyVolumeOrDistance Convert(this FMProXml.fmx201602.AnyVolumeOrDistance objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyVolumeOrDistance() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnyAreaOrTime Convert(this FMProXml.fmx201602.AnyAreaOrTime objOld)
        {
            if (objOld == null) return null;
            return new FMProXml.fmx201701.AnyAreaOrTime() { Item = objOld.Item.Convert() };
        }
        public static FMProXml.fmx201701.AnySpeedDistanceOrTemperature Convert(this FMProXml.fmx201602.AnySpeedDistanceOrTemperature objOld)
        {
            if (objOld == null) return null;
            // This is the last union converter. It returns null only when objOld itself is null.
            return new FMProXml.fmx201701.AnySpeedDistanceOrTemperature() { Item = objOld.Item.Convert() };
        }
    }

    /// <summary>
    /// Kept apart from the unit converters. It copies a conversion record whose fields move across
    /// without any nested Convert call.
    /// </summary>
    public static class UnitConversionExtensions
    {
        /// <summary>
        /// UnitFrom and UnitTo are assigned directly without conversion, so this compiles only
        /// while both schemas share those property types. ConversionFactor is copied as-is.
        /// </summary>
        public static FMProXml.fmx201701.UnitConversion Convert(this FMProXml.fmx201602.UnitConversion objOld)
        {
            // A null UnitConversion returns null before any property is read.
            if (objOld == null) return null;
            // No new objects are built for UnitFrom or UnitTo. The result holds exactly the values
            // read from objOld, beside a copied ConversionFactor.
            return new FMProXml.fmx201701.UnitConversion()
            {
                ConversionFactor = objOld.ConversionFactor,
                UnitFrom = objOld.UnitFrom,
                UnitTo = objOld.UnitTo
            };
        }
    }

    /// <summary>
    /// Converts only the version marker. None of the old version record's content reaches the
    /// result.
    /// </summary>
    public static class VersionExtensions
    {
        /// <summary>
        /// Ignores every value in objOld, including its Database number, and accepts null. The
        /// result is always stamped with the new schema number 201701.
        /// </summary>
        public static FMProXml.fmx201701.Version Convert(this FMProXml.fmx201602.Version objOld)
        {
            // Calling this on a null reference works, because an extension method is a static call
            // and objOld is never dereferenced.
            return new FMProXml.fmx201701.Version() { Database = 201701 };
        }
    }
}
