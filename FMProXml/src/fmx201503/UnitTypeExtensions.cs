/*
 * Converts 201502 unit definitions and unit-reference wrappers into their 201503 counterparts. The
 * public Convert(UnitType) tests the old object's runtime type, casts it so the compiler binds the
 * matching private overload, lets that overload build either an empty unit or one with a custom
 * factor, and then copies Name and Abbreviation itself. The Any* wrapper converters build a fresh
 * wrapper and convert its Item; the multi-kind wrappers choose the abbreviation converter by the
 * runtime type of Item and fall back to a null Item. Every converter here returns null for a null
 * input.
 */
using System;
using System.Text;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503 {
    public static class UnitTypeExtensions {

        /// <summary>
        /// Entry point for a single unit. The is-tests run top to bottom and the first match wins.
        /// Each Custom test sits before its plain Type test: if an old Custom class derives from
        /// its Type class, as the 201503 AreaCustom does from AreaType, swapping them would send
        /// custom units to the plain converter and lose ConversionFactor and ConversionFactorUnit.
        /// </summary>
        public static UnitType Convert(this FMProXml.fmx201502.UnitType objOld) {
            if (objOld == null) {
                return null;
            }

            // Every branch assigns this, so it can be used below without an initial value.
            UnitType objNew;

            if (objOld is FMProXml.fmx201502.WeightCustom) {
                // The cast selects the private WeightCustom overload at compile time; passing
                // objOld uncast would bind back to this UnitType overload and recurse without end.
                // The same holds for every branch below.
                objNew = Convert((FMProXml.fmx201502.WeightCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.WeightType) {
                objNew = Convert((FMProXml.fmx201502.WeightType)objOld);
            } else if (objOld is FMProXml.fmx201502.VolumeCustom) {
                objNew = Convert((FMProXml.fmx201502.VolumeCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.VolumeType) {
                objNew = Convert((FMProXml.fmx201502.VolumeType)objOld);
            } else if (objOld is FMProXml.fmx201502.AreaCustom) {
                objNew = Convert((FMProXml.fmx201502.AreaCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.AreaType) {
                objNew = Convert((FMProXml.fmx201502.AreaType)objOld);
            } else if (objOld is FMProXml.fmx201502.DistanceCustom) {
                objNew = Convert((FMProXml.fmx201502.DistanceCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.DistanceType) {
                objNew = Convert((FMProXml.fmx201502.DistanceType)objOld);
            } else if (objOld is FMProXml.fmx201502.PressureCustom) {
                objNew = Convert((FMProXml.fmx201502.PressureCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.PressureType) {
                objNew = Convert((FMProXml.fmx201502.PressureType)objOld);
            } else if (objOld is FMProXml.fmx201502.TimeCustom) {
                objNew = Convert((FMProXml.fmx201502.TimeCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.TimeType) {
                objNew = Convert((FMProXml.fmx201502.TimeType)objOld);
            } else if (objOld is FMProXml.fmx201502.SpeedCustom) {
                objNew = Convert((FMProXml.fmx201502.SpeedCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.SpeedType) {
                objNew = Convert((FMProXml.fmx201502.SpeedType)objOld);
            } else if (objOld is FMProXml.fmx201502.TemperatureCustom) {
                objNew = Convert((FMProXml.fmx201502.TemperatureCustom)objOld);
            } else if (objOld is FMProXml.fmx201502.TemperatureType) {
                objNew = Convert((FMProXml.fmx201502.TemperatureType)objOld);
            } else {
                // Any unit that matches none of the tests above ends up here. The explicit cast
                // throws InvalidCastException unless objOld really is an OtherType, so a new unit
                // kind needs its own branch above this one.
                objNew = Convert((FMProXml.fmx201502.OtherType)objOld);
            }

            // Name and Abbreviation are copied here, once for every kind, because none of the
            // private overloads set them. objNew cannot be null here: objOld is non-null, and the
            // private overloads return null only for null input.
            objNew.Name = objOld.Name;
            objNew.Abbreviation = objOld.Abbreviation;
            return objNew;
        }

        /// <summary>
        /// Builds a custom weight unit by copying ConversionFactor and rebuilding
        /// ConversionFactorUnit around the converted WeightAbbrev. objOld.ConversionFactorUnit is
        /// dereferenced without a check, so a custom unit whose ConversionFactorUnit is null throws
        /// NullReferenceException.
        /// </summary>
        private static WeightCustom Convert(this FMProXml.fmx201502.WeightCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new WeightCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new WeightCustomConversionFactorUnit() {
                    WeightAbbrev = objOld.ConversionFactorUnit.WeightAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// A plain weight unit carries no data of its own at this level. Only the concrete 201503
        /// type is fixed here; the caller then fills in Name and Abbreviation.
        /// </summary>
        private static WeightType Convert(this FMProXml.fmx201502.WeightType objOld) {
            if (objOld == null) {
                return null;
            }
            return new WeightType() { };
        }
        /// <summary>
        /// Same shape as the custom weight converter, with VolumeAbbrev converted into a new
        /// VolumeCustomConversionFactorUnit; a null ConversionFactorUnit throws
        /// NullReferenceException.
        /// </summary>
        private static VolumeCustom Convert(this FMProXml.fmx201502.VolumeCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new VolumeCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new VolumeCustomConversionFactorUnit() {
                    VolumeAbbrev = objOld.ConversionFactorUnit.VolumeAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Returns a bare VolumeType so that the result keeps its kind; the public
        /// Convert(UnitType) supplies the name and abbreviation.
        /// </summary>
        private static VolumeType Convert(this FMProXml.fmx201502.VolumeType objOld) {
            if (objOld == null) {
                return null;
            }
            return new VolumeType() { };
        }
        /// <summary>
        /// Copies ConversionFactor and wraps the converted AreaAbbrev. In the 201503 contract
        /// AreaCustom derives from AreaType, so the result also serves wherever an AreaType is
        /// expected.
        /// </summary>
        private static AreaCustom Convert(this FMProXml.fmx201502.AreaCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new AreaCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new AreaCustomConversionFactorUnit() {
                    AreaAbbrev = objOld.ConversionFactorUnit.AreaAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// An empty AreaType; its identity fields are filled in by the dispatcher after this
        /// returns.
        /// </summary>
        private static AreaType Convert(this FMProXml.fmx201502.AreaType objOld) {
            if (objOld == null) {
                return null;
            }
            return new AreaType() { };
        }
        /// <summary>
        /// Custom distance unit: the factor is copied and DistanceAbbrev is converted into a fresh
        /// DistanceCustomConversionFactorUnit, which requires a non-null old ConversionFactorUnit.
        /// </summary>
        private static DistanceCustom Convert(this FMProXml.fmx201502.DistanceCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new DistanceCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new DistanceCustomConversionFactorUnit() {
                    DistanceAbbrev = objOld.ConversionFactorUnit.DistanceAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Plain distance unit with no fields set; the dispatcher names it.
        /// </summary>
        private static DistanceType Convert(this FMProXml.fmx201502.DistanceType objOld) {
            if (objOld == null) {
                return null;
            }
            return new DistanceType() { };
        }
        /// <summary>
        /// Custom pressure unit built the same way, converting PressureAbbrev; the old
        /// ConversionFactorUnit must not be null.
        /// </summary>
        private static PressureCustom Convert(this FMProXml.fmx201502.PressureCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new PressureCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new PressureCustomConversionFactorUnit() {
                    PressureAbbrev = objOld.ConversionFactorUnit.PressureAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Empty PressureType for the dispatcher to fill.
        /// </summary>
        private static PressureType Convert(this FMProXml.fmx201502.PressureType objOld) {
            if (objOld == null) {
                return null;
            }
            return new PressureType() { };
        }
        /// <summary>
        /// Custom time unit: ConversionFactor is copied and TimeAbbrev is converted inside a new
        /// TimeCustomConversionFactorUnit; a null old ConversionFactorUnit throws.
        /// </summary>
        private static TimeCustom Convert(this FMProXml.fmx201502.TimeCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new TimeCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TimeCustomConversionFactorUnit() {
                    TimeAbbrev = objOld.ConversionFactorUnit.TimeAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Empty TimeType; Name and Abbreviation come afterwards from the caller.
        /// </summary>
        private static TimeType Convert(this FMProXml.fmx201502.TimeType objOld) {
            if (objOld == null) {
                return null;
            }
            return new TimeType() { };
        }
        /// <summary>
        /// Custom speed unit: the factor is copied and SpeedAbbrev is converted into a new
        /// SpeedCustomConversionFactorUnit, with the same non-null requirement.
        /// </summary>
        private static SpeedCustom Convert(this FMProXml.fmx201502.SpeedCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new SpeedCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new SpeedCustomConversionFactorUnit() {
                    SpeedAbbrev = objOld.ConversionFactorUnit.SpeedAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Empty SpeedType, completed by the dispatcher.
        /// </summary>
        private static SpeedType Convert(this FMProXml.fmx201502.SpeedType objOld) {
            if (objOld == null) {
                return null;
            }
            return new SpeedType() { };
        }
        /// <summary>
        /// Custom temperature unit: ConversionFactor is copied as is and TemperatureAbbrev is
        /// converted into a new TemperatureCustomConversionFactorUnit; the old ConversionFactorUnit
        /// must be present.
        /// </summary>
        private static TemperatureCustom Convert(this FMProXml.fmx201502.TemperatureCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new TemperatureCustom() {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TemperatureCustomConversionFactorUnit() {
                    TemperatureAbbrev = objOld.ConversionFactorUnit.TemperatureAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Empty TemperatureType for the dispatcher to name.
        /// </summary>
        private static TemperatureType Convert(this FMProXml.fmx201502.TemperatureType objOld) {
            if (objOld == null) {
                return null;
            }
            return new TemperatureType() { };
        }
        /// <summary>
        /// Reached only through the fallback branch of Convert(UnitType); like the other plain
        /// converters, it returns an empty object.
        /// </summary>
        private static OtherType Convert(this FMProXml.fmx201502.OtherType objOld) {
            if (objOld == null) {
                return null;
            }
            return new OtherType() { };
        }

        /// <summary>
        /// Single-kind wrapper: a new AnyWeight receives the converted Item, so the result never
        /// shares the old wrapper instance. The Item conversion binds by the static type of
        /// objOld.Item.
        /// </summary>
        public static AnyWeight Convert(this FMProXml.fmx201502.AnyWeight objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyWeight() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern as AnyWeight, for a volume reference.
        /// </summary>
        public static AnyVolume Convert(this FMProXml.fmx201502.AnyVolume objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyVolume() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern, for an area reference.
        /// </summary>
        public static AnyArea Convert(this FMProXml.fmx201502.AnyArea objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyArea() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern, for a distance reference.
        /// </summary>
        public static AnyDistance Convert(this FMProXml.fmx201502.AnyDistance objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyDistance() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern, for a pressure reference.
        /// </summary>
        public static AnyPressure Convert(this FMProXml.fmx201502.AnyPressure objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyPressure() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern, for a speed reference.
        /// </summary>
        public static AnySpeed Convert(this FMProXml.fmx201502.AnySpeed objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnySpeed() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern, for an other-kind reference.
        /// </summary>
        public static AnyOther Convert(this FMProXml.fmx201502.AnyOther objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyOther() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern, for a temperature reference.
        /// </summary>
        public static AnyTemperature Convert(this FMProXml.fmx201502.AnyTemperature objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyTemperature() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Same pattern, for a time reference.
        /// </summary>
        public static AnyTime Convert(this FMProXml.fmx201502.AnyTime objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyTime() { Item = objOld.Item.Convert() };
        }

        /// <summary>
        /// Two-kind wrapper. Item is typed as a shared base, so its runtime type is tested and then
        /// cast to bind the matching abbreviation converter. Example: an old Item that is a
        /// VolumeAbbreviation yields an AnyWeightOrVolume whose Item is the converted volume
        /// abbreviation.
        /// </summary>
        public static AnyWeightOrVolume Convert(this FMProXml.fmx201502.AnyWeightOrVolume objOld) {
            if (objOld == null) {
                return null;
            }

            AnyWeightOrVolume objRet = new AnyWeightOrVolume();
            if (objOld.Item is FMProXml.fmx201502.WeightAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.WeightAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.VolumeAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.VolumeAbbreviation)objOld.Item).Convert();
            } else {
                // A null Item fails both is-tests and lands here as well, so the result is a
                // non-null wrapper with a null Item rather than null.
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Four-kind version of the same dispatch. The order of the tests matters only if one of
        /// these abbreviation classes derives from another.
        /// </summary>
        public static AnyWeightVolumeAreaOrTime Convert(this FMProXml.fmx201502.AnyWeightVolumeAreaOrTime objOld) {
            if (objOld == null) {
                return null;
            }

            AnyWeightVolumeAreaOrTime objRet = new AnyWeightVolumeAreaOrTime();
            if (objOld.Item is FMProXml.fmx201502.WeightAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.WeightAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.VolumeAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.VolumeAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.AreaAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.AreaAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.TimeAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.TimeAbbreviation)objOld.Item).Convert();
            } else {
                // An abbreviation outside weight, volume, area and time, or a null Item, becomes a
                // null Item here instead of raising an error.
                objRet.Item = null;
            }
            return objRet;
        }
        /// <summary>
        /// Accepts weight, volume or other abbreviations; anything else, including null, leaves
        /// Item null.
        /// </summary>
        public static AnyWeightVolumeOrOther Convert(this FMProXml.fmx201502.AnyWeightVolumeOrOther objOld) {
            if (objOld == null) {
                return null;
            }

            AnyWeightVolumeOrOther objRet = new AnyWeightVolumeOrOther();
            if (objOld.Item is FMProXml.fmx201502.WeightAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.WeightAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.VolumeAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.VolumeAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.OtherAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.OtherAbbreviation)objOld.Item).Convert();
            } else {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Same dispatch as the weight/volume/other wrapper, with area tested last as a fourth
        /// accepted kind.
        /// </summary>
        public static AnyWeightVolumeOtherOrArea Convert(this FMProXml.fmx201502.AnyWeightVolumeOtherOrArea objOld) {
            if (objOld == null) {
                return null;
            }

            AnyWeightVolumeOtherOrArea objRet = new AnyWeightVolumeOtherOrArea();
            if (objOld.Item is FMProXml.fmx201502.WeightAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.WeightAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.VolumeAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.VolumeAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.OtherAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.OtherAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.AreaAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.AreaAbbreviation)objOld.Item).Convert();
            } else {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Accepts only volume or distance abbreviations; any other Item is mapped to null.
        /// </summary>
        public static AnyVolumeOrDistance Convert(this FMProXml.fmx201502.AnyVolumeOrDistance objOld) {
            if (objOld == null) {
                return null;
            }

            AnyVolumeOrDistance objRet = new AnyVolumeOrDistance();
            if (objOld.Item is FMProXml.fmx201502.VolumeAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.VolumeAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.DistanceAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.DistanceAbbreviation)objOld.Item).Convert();
            } else {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Accepts only area or time abbreviations; any other Item, or none, becomes null.
        /// </summary>
        public static AnyAreaOrTime Convert(this FMProXml.fmx201502.AnyAreaOrTime objOld) {
            if (objOld == null) {
                return null;
            }

            AnyAreaOrTime objRet = new AnyAreaOrTime();
            if (objOld.Item is FMProXml.fmx201502.AreaAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.AreaAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.TimeAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.TimeAbbreviation)objOld.Item).Convert();
            } else {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Three-kind dispatch over speed, distance and temperature abbreviations, with the same
        /// null fallback.
        /// </summary>
        public static AnySpeedDistanceOrTemperature Convert(this FMProXml.fmx201502.AnySpeedDistanceOrTemperature objOld) {
            if (objOld == null) {
                return null;
            }

            AnySpeedDistanceOrTemperature objRet = new AnySpeedDistanceOrTemperature();
            if (objOld.Item is FMProXml.fmx201502.SpeedAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.SpeedAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.DistanceAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.DistanceAbbreviation)objOld.Item).Convert();
            } else if (objOld.Item is FMProXml.fmx201502.TemperatureAbbreviation) {
                objRet.Item = ((FMProXml.fmx201502.TemperatureAbbreviation)objOld.Item).Convert();
            } else {
                objRet.Item = null;
            }
            // The wrapper is returned even when its Item was set to null, so callers cannot rely
            // on a non-null result to mean a recognised unit.
            return objRet;
        }
    }

}
