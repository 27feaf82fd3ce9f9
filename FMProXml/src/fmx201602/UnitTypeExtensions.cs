/*
 * Maps the 201601 unit model onto the 201602 classes of the same names. Two dispatchers, one for
 * UnitType and one for AbbreviationType, test the runtime subtype and forward to a typed overload.
 * Plain unit overloads copy Name and Abbreviation. Custom overloads also carry ConversionFactor
 * and build a new ConversionFactorUnit around a converted abbreviation. Every method returns null
 * for a null argument, and no state is kept, so calls may come in any order.
 */
using System;
using System.Text;
using System.Xml.Serialization;

namespace FMProXml.fmx201602
{
    public static partial class UnitTypeExtensions
    {
        /// <summary>
        /// Handles a unit of unknown concrete type by testing it against each 201601 subtype in
        /// turn and handing it to the matching typed overload, so custom data is kept. A null
        /// argument fails every is test and falls through to the final return.
        /// </summary>
        public static UnitType Convert(this fmx201601.UnitType objOld)
        {
            // Keep each Custom test ahead of its plain Type test. Where a custom class derives
            // from its type class, as AreaCustom does from AreaType in the 201602 model, testing
            // the Type first would send a custom unit to the plain overload and lose its factor.
            if (objOld is fmx201601.WeightCustom)
            {
                // The cast selects the WeightCustom overload at compile time. Without it, the call
                // would bind back to this UnitType method and recurse until the stack overflows.
                return Convert((fmx201601.WeightCustom)objOld);
            }
            if (objOld is fmx201601.WeightType)
            {
                return Convert((fmx201601.WeightType)objOld);
            }
            if (objOld is fmx201601.VolumeCustom)
            {
                return Convert((fmx201601.VolumeCustom)objOld);
            }
            if (objOld is fmx201601.VolumeType)
            {
                return Convert((fmx201601.VolumeType)objOld);
            }
            if (objOld is fmx201601.AreaCustom)
            {
                return Convert((fmx201601.AreaCustom)objOld);
            }
            // Example: an old plain AreaType fails the five earlier tests and is the sixth to
            // match, so it comes back as an AreaType with only Name and Abbreviation.
            if (objOld is fmx201601.AreaType)
            {
                return Convert((fmx201601.AreaType)objOld);
            }
            if (objOld is fmx201601.DistanceCustom)
            {
                return Convert((fmx201601.DistanceCustom)objOld);
            }
            if (objOld is fmx201601.DistanceType)
            {
                return Convert((fmx201601.DistanceType)objOld);
            }
            if (objOld is fmx201601.PressureCustom)
            {
                return Convert((fmx201601.PressureCustom)objOld);
            }
            if (objOld is fmx201601.PressureType)
            {
                return Convert((fmx201601.PressureType)objOld);
            }
            if (objOld is fmx201601.TimeCustom)
            {
                return Convert((fmx201601.TimeCustom)objOld);
            }
            if (objOld is fmx201601.TimeType)
            {
                return Convert((fmx201601.TimeType)objOld);
            }
            if (objOld is fmx201601.SpeedCustom)
            {
                return Convert((fmx201601.SpeedCustom)objOld);
            }
            if (objOld is fmx201601.SpeedType)
            {
                return Convert((fmx201601.SpeedType)objOld);
            }
            if (objOld is fmx201601.TemperatureCustom)
            {
                return Convert((fmx201601.TemperatureCustom)objOld);
            }
            if (objOld is fmx201601.TemperatureType)
            {
                return Convert((fmx201601.TemperatureType)objOld);
            }
            if (objOld is fmx201601.OtherType)
            {
                return Convert((fmx201601.OtherType)objOld);
            }
            // Returned for null input and for any 201601 subtype not listed above, so the caller
            // gets null rather than an exception.
            return null;
        }

        /// <summary>
        /// Copies Name, Abbreviation and ConversionFactor unchanged. objOld.ConversionFactorUnit is
        /// read without a null check, so a custom unit must carry one; a null there raises
        /// NullReferenceException instead of returning null.
        /// </summary>
        public static WeightCustom Convert(this fmx201601.WeightCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new WeightCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new WeightCustomConversionFactorUnit
                {
                    WeightAbbrev = objOld.ConversionFactorUnit.WeightAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Plain weight units carry only Name and Abbreviation, so only those are copied, and the
        /// result is a WeightType, not a WeightCustom.
        /// </summary>
        public static WeightType Convert(this fmx201601.WeightType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new WeightType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Same shape as the weight case: the scalars are copied as is, and ConversionFactorUnit is
        /// rebuilt around the converted VolumeAbbrev, so the old one must be non-null.
        /// </summary>
        public static VolumeCustom Convert(this fmx201601.VolumeCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new VolumeCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new VolumeCustomConversionFactorUnit
                {
                    VolumeAbbrev = objOld.ConversionFactorUnit.VolumeAbbrev.Convert()
                }
            };
        }

        public static VolumeType Convert(this fmx201601.VolumeType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new VolumeType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Example: an old AreaCustom with ConversionFactor 2.5 becomes a new AreaCustom with
        /// ConversionFactor 2.5 and the same Name and Abbreviation. Its new
        /// AreaCustomConversionFactorUnit holds the converted AreaAbbrev. The factor is carried
        /// over and never rescaled.
        /// </summary>
        public static AreaCustom Convert(this fmx201601.AreaCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AreaCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new AreaCustomConversionFactorUnit
                {
                    AreaAbbrev = objOld.ConversionFactorUnit.AreaAbbrev.Convert()
                }
            };
        }

        public static AreaType Convert(this fmx201601.AreaType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AreaType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Distance custom units follow the same steps, and DistanceAbbrev is converted by its own
        /// Convert extension before it is wrapped.
        /// </summary>
        public static DistanceCustom Convert(this fmx201601.DistanceCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new DistanceCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new DistanceCustomConversionFactorUnit
                {
                    DistanceAbbrev = objOld.ConversionFactorUnit.DistanceAbbrev.Convert()
                }
            };
        }

        /// <summary>
        /// Overloads are chosen by static type. A value declared as 201601 DistanceType binds here
        /// and comes back as a plain DistanceType, whatever its runtime subtype. The UnitType
        /// dispatcher is the route that checks for the custom subtype first.
        /// </summary>
        public static DistanceType Convert(this fmx201601.DistanceType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new DistanceType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Pressure custom units use the same field copy, with PressureAbbrev converted inside a
        /// new PressureCustomConversionFactorUnit.
        /// </summary>
        public static PressureCustom Convert(this fmx201601.PressureCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new PressureCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new PressureCustomConversionFactorUnit
                {
                    PressureAbbrev = objOld.ConversionFactorUnit.PressureAbbrev.Convert()
                }
            };
        }

        public static PressureType Convert(this fmx201601.PressureType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new PressureType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// For time custom units, ConversionFactor is copied as is and TimeAbbrev is converted. A
        /// missing ConversionFactorUnit on the old object throws here.
        /// </summary>
        public static TimeCustom Convert(this fmx201601.TimeCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new TimeCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TimeCustomConversionFactorUnit
                {
                    TimeAbbrev = objOld.ConversionFactorUnit.TimeAbbrev.Convert()
                }
            };
        }

        public static TimeType Convert(this fmx201601.TimeType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new TimeType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Speed custom units follow the same pattern and wrap the converted SpeedAbbrev in a new
        /// SpeedCustomConversionFactorUnit.
        /// </summary>
        public static SpeedCustom Convert(this fmx201601.SpeedCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new SpeedCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new SpeedCustomConversionFactorUnit
                {
                    SpeedAbbrev = objOld.ConversionFactorUnit.SpeedAbbrev.Convert()
                }
            };
        }

        public static SpeedType Convert(this fmx201601.SpeedType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new SpeedType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Temperature custom units keep their ConversionFactor verbatim, and only the abbreviation
        /// object is converted.
        /// </summary>
        public static TemperatureCustom Convert(this fmx201601.TemperatureCustom objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new TemperatureCustom
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = new TemperatureCustomConversionFactorUnit
                {
                    TemperatureAbbrev = objOld.ConversionFactorUnit.TemperatureAbbrev.Convert()
                }
            };
        }

        public static TemperatureType Convert(this fmx201601.TemperatureType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new TemperatureType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Other units have no custom overload here, so only Name and Abbreviation are copied.
        /// </summary>
        public static OtherType Convert(this fmx201601.OtherType objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new OtherType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
            };
        }

        /// <summary>
        /// Builds a new AnyWeight around the converted Item. The Item's Convert extension is chosen
        /// from its static type at compile time, and its result must fit the WeightAbbreviation
        /// field of the 201602 class. A wrapper whose Item is null still yields a new wrapper.
        /// </summary>
        public static AnyWeight Convert(this fmx201601.AnyWeight objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyWeight
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// A null wrapper gives null. Otherwise the result is a new AnyVolume holding the converted
        /// Item.
        /// </summary>
        public static AnyVolume Convert(this fmx201601.AnyVolume objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyVolume
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// The 201602 AnyArea serializes its Item as the AreaAbbrev element, so the converted Item
        /// must be an AreaAbbreviation.
        /// </summary>
        public static AnyArea Convert(this fmx201601.AnyArea objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyArea
            {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyDistance Convert(this fmx201601.AnyDistance objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyDistance
            {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyPressure Convert(this fmx201601.AnyPressure objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyPressure
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// The Environment class uses this speed wrapper for WindSpeedUnit.
        /// </summary>
        public static AnySpeed Convert(this fmx201601.AnySpeed objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnySpeed
            {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyOther Convert(this fmx201601.AnyOther objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyOther
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// The Environment class uses AnyTemperature for both AirTemperatureUnit and
        /// SoilTemperatureUnit, and its Item is serialized as TemperatureAbbrev.
        /// </summary>
        public static AnyTemperature Convert(this fmx201601.AnyTemperature objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyTemperature
            {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyTime Convert(this fmx201601.AnyTime objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyTime
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Tests an abbreviation of unknown type against the nine 201601 abbreviation subtypes and
        /// passes it to the matching typed overload in AbbreviationExtensions. This matters where a
        /// 201602 Item is typed as AbbreviationType and the serializer picks the element name from
        /// the runtime subtype.
        /// </summary>
        public static AbbreviationType Convert(this fmx201601.AbbreviationType objOld)
        {
            // The cast binds the call to the WeightAbbreviation overload in AbbreviationExtensions
            // rather than to a base-typed one.
            if (objOld is fmx201601.WeightAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.WeightAbbreviation)objOld);
            }
            if (objOld is fmx201601.VolumeAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.VolumeAbbreviation)objOld);
            }
            if (objOld is fmx201601.AreaAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.AreaAbbreviation)objOld);
            }
            if (objOld is fmx201601.DistanceAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.DistanceAbbreviation)objOld);
            }
            if (objOld is fmx201601.PressureAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.PressureAbbreviation)objOld);
            }
            if (objOld is fmx201601.TimeAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.TimeAbbreviation)objOld);
            }
            if (objOld is fmx201601.SpeedAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.SpeedAbbreviation)objOld);
            }
            if (objOld is fmx201601.TemperatureAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.TemperatureAbbreviation)objOld);
            }
            if (objOld is fmx201601.OtherAbbreviation)
            {
                return AbbreviationExtensions.Convert((fmx201601.OtherAbbreviation)objOld);
            }
            // Null, and any abbreviation subtype not tested above, come out as null with no
            // exception.
            return null;
        }

        /// <summary>
        /// When objOld.Item is declared as the 201601 AbbreviationType, this call binds to the
        /// abbreviation dispatcher above, whose subtype test picks the conversion. The 201602 class
        /// then writes Item as WeightAbbrev or VolumeAbbrev according to its runtime type.
        /// </summary>
        public static AnyWeightOrVolume Convert(this fmx201601.AnyWeightOrVolume objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyWeightOrVolume
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// A mixed wrapper for weight, volume, area or time. Its Item goes through the Convert
        /// extension that its declared type selects.
        /// </summary>
        public static AnyWeightVolumeAreaOrTime Convert(this fmx201601.AnyWeightVolumeAreaOrTime objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyWeightVolumeAreaOrTime
            {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyWeightVolumeOrOther Convert(this fmx201601.AnyWeightVolumeOrOther objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyWeightVolumeOrOther
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Same wrapping for the weight, volume, other or area mix, and a null wrapper gives null.
        /// </summary>
        public static AnyWeightVolumeOtherOrArea Convert(this fmx201601.AnyWeightVolumeOtherOrArea objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyWeightVolumeOtherOrArea
            {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyVolumeOrDistance Convert(this fmx201601.AnyVolumeOrDistance objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyVolumeOrDistance
            {
                Item = objOld.Item.Convert()
            };
        }

        public static AnyAreaOrTime Convert(this fmx201601.AnyAreaOrTime objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnyAreaOrTime
            {
                Item = objOld.Item.Convert()
            };
        }

        /// <summary>
        /// Converts the last mixed wrapper in the same way, so speed, distance and temperature
        /// Items follow the same rule.
        /// </summary>
        public static AnySpeedDistanceOrTemperature Convert(this fmx201601.AnySpeedDistanceOrTemperature objOld)
        {
            if (objOld == null)
            {
                return null;
            }
            return new AnySpeedDistanceOrTemperature
            {
                Item = objOld.Item.Convert()
            };
        }
    }
}
