/*
 * Converts unit definitions and unit-choice wrappers from the fmx201501 schema classes to their
 * fmx201502 counterparts. The public UnitType converter tests the runtime type of its argument and
 * hands it to a private overload for that exact kind. It then copies Name and Abbreviation itself,
 * so each private overload only carries what is specific to its kind. Custom kinds keep their
 * conversion factor and get their unit abbreviation rebuilt through the abbreviation converters,
 * while plain kinds become empty new instances. The Any* converters rebuild a wrapper around a
 * converted abbreviation, and choose by the abbreviation's runtime type where a wrapper allows
 * several. Every converter here returns null for a null argument.
 */
using System;
using System.CodeDom.Compiler;

namespace FMProXml.fmx201502 {

    /// <summary>
    /// The private overloads are extension methods but can only be called inside this class, so
    /// outside code reaches them only through the public UnitType converter.
    /// </summary>
    public static class UnitTypeExtensions {

        /// <summary>
        /// Each branch casts before calling, so overload resolution binds to the private converter
        /// for that kind; an uncast Convert(objOld) would bind back to this method and recurse
        /// without end. Example: an fmx201501.VolumeCustom with factor 2.5 that reaches its branch
        /// comes back as a VolumeCustom with ConversionFactor 2.5 and a converted VolumeAbbrev,
        /// then gets its Name and Abbreviation copied below.
        /// </summary>
        public static UnitType Convert(this fmx201501.UnitType objOld) {
            if (objOld == null) {
                return null;
            }
            UnitType objRet;
            // Each custom kind is tested before its plain kind. A custom class that derives from
            // its plain kind, as AreaCustom derives from AreaType in this namespace, still reaches
            // its own converter and keeps its factor.
            if (objOld is fmx201501.WeightCustom) {
                objRet = Convert((fmx201501.WeightCustom)objOld);
            } else if (objOld is fmx201501.WeightType) {
                objRet = Convert((fmx201501.WeightType)objOld);
            } else
                if (objOld is fmx201501.VolumeCustom) {
                    objRet = Convert((fmx201501.VolumeCustom)objOld);
                } else if (objOld is fmx201501.VolumeType) {
                objRet = Convert((fmx201501.VolumeType)objOld);
            } else
                if (objOld is fmx201501.AreaCustom) {
                    objRet = Convert((fmx201501.AreaCustom)objOld);
                } else if (objOld is fmx201501.AreaType) {
                objRet = Convert((fmx201501.AreaType)objOld);
            } else
                if (objOld is fmx201501.DistanceCustom) {
                    objRet = Convert((fmx201501.DistanceCustom)objOld);
                } else if (objOld is fmx201501.DistanceType) {
                objRet = Convert((fmx201501.DistanceType)objOld);
            } else
                if (objOld is fmx201501.PressureCustom) {
                    objRet = Convert((fmx201501.PressureCustom)objOld);
                } else if (objOld is fmx201501.PressureType) {
                objRet = Convert((fmx201501.PressureType)objOld);
            } else
                if (objOld is fmx201501.TimeCustom) {
                    objRet = Convert((fmx201501.TimeCustom)objOld);
                } else if (objOld is fmx201501.TimeType) {
                objRet = Convert((fmx201501.TimeType)objOld);
            } else
                if (objOld is fmx201501.SpeedCustom) {
                    objRet = Convert((fmx201501.SpeedCustom)objOld);
                } else if (objOld is fmx201501.SpeedType) {
                objRet = Convert((fmx201501.SpeedType)objOld);
            } else
                if (objOld is fmx201501.TemperatureCustom) {
                    objRet = Convert((fmx201501.TemperatureCustom)objOld);
                } else if (objOld is fmx201501.TemperatureType) {
                objRet = Convert((fmx201501.TemperatureType)objOld);
            } else
            {
                // Anything not matched above is cast to OtherType. An object of any other class
                // makes this cast throw InvalidCastException, so a new unit kind needs its own
                // branch above.
                objRet = Convert((fmx201501.OtherType)objOld);
            }
            // Name and Abbreviation are set here because the private converters leave them unset.
            // objRet cannot be null at this point, since every private converter returns a new
            // object for a non-null argument.
            objRet.Name = objOld.Name;
            objRet.Abbreviation = objOld.Abbreviation;
            return objRet;
        }

        /// <summary>
        /// Keeps the factor and wraps the converted weight abbreviation in a new factor unit.
        /// ConversionFactorUnit is dereferenced without a check, so a null one throws
        /// NullReferenceException.
        /// </summary>
        private static WeightCustom Convert(this fmx201501.WeightCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new WeightCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new WeightCustomConversionFactorUnit {
                    WeightAbbrev = objOld.ConversionFactorUnit.WeightAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// A plain weight unit carries nothing beyond Name and Abbreviation, which the dispatcher
        /// fills in, so an empty WeightType is all this returns.
        /// </summary>
        private static WeightType Convert(this fmx201501.WeightType objOld) {
            if (objOld == null) {
                return null;
            }
            return new WeightType();
        }

        /// <summary>
        /// Same shape as the weight custom converter, for volume: the factor is copied, the
        /// abbreviation is converted, and ConversionFactorUnit must be non-null.
        /// </summary>
        private static VolumeCustom Convert(this fmx201501.VolumeCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new VolumeCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new VolumeCustomConversionFactorUnit {
                    VolumeAbbrev = objOld.ConversionFactorUnit.VolumeAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Empty instance; the dispatcher supplies Name and Abbreviation.
        /// </summary>
        private static VolumeType Convert(this fmx201501.VolumeType objOld) {
            if (objOld == null) {
                return null;
            }
            return new VolumeType();
        }

        /// <summary>
        /// The factor lands in AreaCustom.ConversionFactor, a decimal here, and the nested unit
        /// holds the converted AreaAbbrev; a null ConversionFactorUnit throws.
        /// </summary>
        private static AreaCustom Convert(this fmx201501.AreaCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new AreaCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new AreaCustomConversionFactorUnit {
                    AreaAbbrev = objOld.ConversionFactorUnit.AreaAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Empty instance, as with the other plain kinds.
        /// </summary>
        private static AreaType Convert(this fmx201501.AreaType objOld) {
            if (objOld == null) {
                return null;
            }
            return new AreaType();
        }

        /// <summary>
        /// Distance variant of the custom pattern; it needs a non-null ConversionFactorUnit.
        /// </summary>
        private static DistanceCustom Convert(this fmx201501.DistanceCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new DistanceCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new DistanceCustomConversionFactorUnit {
                    DistanceAbbrev = objOld.ConversionFactorUnit.DistanceAbbrev.Convert()
                }
            };
        }

        private static DistanceType Convert(this fmx201501.DistanceType objOld) {
            if (objOld == null) {
                return null;
            }
            return new DistanceType();
        }

        /// <summary>
        /// Pressure variant; the factor is copied and PressureAbbrev is converted.
        /// </summary>
        private static PressureCustom Convert(this fmx201501.PressureCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new PressureCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new PressureCustomConversionFactorUnit {
                    PressureAbbrev = objOld.ConversionFactorUnit.PressureAbbrev.Convert()
                }
            };
        }

        private static PressureType Convert(this fmx201501.PressureType objOld) {
            if (objOld == null) {
                return null;
            }
            return new PressureType();
        }

        /// <summary>
        /// Time variant; the factor is copied and TimeAbbrev is converted.
        /// </summary>
        private static TimeCustom Convert(this fmx201501.TimeCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new TimeCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TimeCustomConversionFactorUnit {
                    TimeAbbrev = objOld.ConversionFactorUnit.TimeAbbrev.Convert()
                }
            };
        }

        private static TimeType Convert(this fmx201501.TimeType objOld) {
            if (objOld == null) {
                return null;
            }
            return new TimeType();
        }

        /// <summary>
        /// Speed variant; the factor is copied and SpeedAbbrev is converted.
        /// </summary>
        private static SpeedCustom Convert(this fmx201501.SpeedCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new SpeedCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new SpeedCustomConversionFactorUnit {
                    SpeedAbbrev = objOld.ConversionFactorUnit.SpeedAbbrev.Convert()
                }
            };
        }

        private static SpeedType Convert(this fmx201501.SpeedType objOld) {
            if (objOld == null) {
                return null;
            }
            return new SpeedType();
        }

        /// <summary>
        /// Temperature variant; the factor is copied and TemperatureAbbrev is converted.
        /// </summary>
        private static TemperatureCustom Convert(this fmx201501.TemperatureCustom objOld) {
            if (objOld == null) {
                return null;
            }
            return new TemperatureCustom {
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TemperatureCustomConversionFactorUnit {
                    TemperatureAbbrev = objOld.ConversionFactorUnit.TemperatureAbbrev.Convert()
                }
            };
        }

        private static TemperatureType Convert(this fmx201501.TemperatureType objOld) {
            if (objOld == null) {
                return null;
            }
            return new TemperatureType();
        }

        /// <summary>
        /// On the dispatcher's final path the cast has already succeeded on a non-null object, so
        /// this receives a non-null OtherType there.
        /// </summary>
        private static OtherType Convert(this fmx201501.OtherType objOld) {
            if (objOld == null) {
                return null;
            }
            return new OtherType();
        }

        /// <summary>
        /// The nine single-kind wrappers, from weight through time, share this shape: a new wrapper
        /// whose Item is the old Item passed through its abbreviation converter.
        /// </summary>
        public static AnyWeight Convert(this fmx201501.AnyWeight objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyWeight {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyVolume Convert(this fmx201501.AnyVolume objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyVolume {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// AnyArea.Item is typed AreaAbbreviation and serialized as the AreaAbbrev element, so the
        /// converted item has to be of that type.
        /// </summary>
        public static AnyArea Convert(this fmx201501.AnyArea objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyArea {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyDistance Convert(this fmx201501.AnyDistance objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyDistance {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyPressure Convert(this fmx201501.AnyPressure objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyPressure {
                Item = objOld.Item.Convert()
            };
        }

        public static AnySpeed Convert(this fmx201501.AnySpeed objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnySpeed {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyOther Convert(this fmx201501.AnyOther objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyOther {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Its Item serializes as TemperatureAbbrev; Environment uses this wrapper for both air and
        /// soil temperature units.
        /// </summary>
        public static AnyTemperature Convert(this fmx201501.AnyTemperature objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyTemperature {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Unlike GetAnyTimeByAbbreviation, which looks a string up among units, this carries the
        /// old item across through its converter.
        /// </summary>
        public static AnyTime Convert(this fmx201501.AnyTime objOld) {
            if (objOld == null) {
                return null;
            }
            return new AnyTime {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Picks the converter from the Item's runtime type. The result goes into
        /// AnyWeightOrVolume.Item, typed AbbreviationType, and its XmlElement attributes write it
        /// as VolumeAbbrev or WeightAbbrev according to its class.
        /// </summary>
        public static AnyWeightOrVolume Convert(this fmx201501.AnyWeightOrVolume objOld) {
            if (objOld == null) {
                return null;
            }
            var objRet = new AnyWeightOrVolume();
            if (objOld.Item is fmx201501.WeightAbbreviation) {
                objRet.Item = ((fmx201501.WeightAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.VolumeAbbreviation) {
                objRet.Item = ((fmx201501.VolumeAbbreviation)objOld.Item).Convert();
            } else
        {
                // An Item of neither kind, or a null Item, ends here, so the wrapper is returned
                // with no abbreviation instead of failing.
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// The same runtime-type dispatch over four kinds. For example, an old Item that is a
        /// TimeAbbreviation reaches the fourth branch.
        /// </summary>
        public static AnyWeightVolumeAreaOrTime Convert(this fmx201501.AnyWeightVolumeAreaOrTime objOld) {
            if (objOld == null) {
                return null;
            }
            var objRet = new AnyWeightVolumeAreaOrTime();
            if (objOld.Item is fmx201501.WeightAbbreviation) {
                objRet.Item = ((fmx201501.WeightAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.VolumeAbbreviation) {
                objRet.Item = ((fmx201501.VolumeAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.AreaAbbreviation) {
                objRet.Item = ((fmx201501.AreaAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.TimeAbbreviation) {
                objRet.Item = ((fmx201501.TimeAbbreviation)objOld.Item).Convert();
            } else
        {
                // Unmatched or null items leave the new Item empty.
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Three kinds; the test order only matters if an Item passes more than one test.
        /// </summary>
        public static AnyWeightVolumeOrOther Convert(this fmx201501.AnyWeightVolumeOrOther objOld) {
            if (objOld == null) {
                return null;
            }
            var objRet = new AnyWeightVolumeOrOther();
            if (objOld.Item is fmx201501.WeightAbbreviation) {
                objRet.Item = ((fmx201501.WeightAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.VolumeAbbreviation) {
                objRet.Item = ((fmx201501.VolumeAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.OtherAbbreviation) {
                objRet.Item = ((fmx201501.OtherAbbreviation)objOld.Item).Convert();
            } else
        {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Four kinds, tested in the order weight, volume, other, area.
        /// </summary>
        public static AnyWeightVolumeOtherOrArea Convert(this fmx201501.AnyWeightVolumeOtherOrArea objOld) {
            if (objOld == null) {
                return null;
            }
            var objRet = new AnyWeightVolumeOtherOrArea();
            if (objOld.Item is fmx201501.WeightAbbreviation) {
                objRet.Item = ((fmx201501.WeightAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.VolumeAbbreviation) {
                objRet.Item = ((fmx201501.VolumeAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.OtherAbbreviation) {
                objRet.Item = ((fmx201501.OtherAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.AreaAbbreviation) {
                objRet.Item = ((fmx201501.AreaAbbreviation)objOld.Item).Convert();
            } else
        {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Volume or distance; anything else, including null, gives an empty Item.
        /// </summary>
        public static AnyVolumeOrDistance Convert(this fmx201501.AnyVolumeOrDistance objOld) {
            if (objOld == null) {
                return null;
            }
            var objRet = new AnyVolumeOrDistance();
            if (objOld.Item is fmx201501.VolumeAbbreviation) {
                objRet.Item = ((fmx201501.VolumeAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.DistanceAbbreviation) {
                objRet.Item = ((fmx201501.DistanceAbbreviation)objOld.Item).Convert();
            } else
        {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Area or time, dispatched the same way.
        /// </summary>
        public static AnyAreaOrTime Convert(this fmx201501.AnyAreaOrTime objOld) {
            if (objOld == null) {
                return null;
            }
            var objRet = new AnyAreaOrTime();
            if (objOld.Item is fmx201501.AreaAbbreviation) {
                objRet.Item = ((fmx201501.AreaAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.TimeAbbreviation) {
                objRet.Item = ((fmx201501.TimeAbbreviation)objOld.Item).Convert();
            } else
        {
                objRet.Item = null;
            }
            return objRet;
        }

        /// <summary>
        /// Speed, distance or temperature; an unmatched Item is dropped below.
        /// </summary>
        public static AnySpeedDistanceOrTemperature Convert(this fmx201501.AnySpeedDistanceOrTemperature objOld) {
            if (objOld == null) {
                return null;
            }
            var objRet = new AnySpeedDistanceOrTemperature();
            if (objOld.Item is fmx201501.SpeedAbbreviation) {
                objRet.Item = ((fmx201501.SpeedAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.DistanceAbbreviation) {
                objRet.Item = ((fmx201501.DistanceAbbreviation)objOld.Item).Convert();
            } else     if (objOld.Item is fmx201501.TemperatureAbbreviation) {
                objRet.Item = ((fmx201501.TemperatureAbbreviation)objOld.Item).Convert();
            } else
        {
                objRet.Item = null;
            }
            return objRet;
        }
    }

}
