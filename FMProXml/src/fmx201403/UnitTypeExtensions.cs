/*
 * Converts fmx201402 unit definitions and unit-choice wrappers into their fmx201403 equivalents.
 * The public Convert(UnitType) dispatches on the runtime type to one of the private per-kind
 * converters. These build the new subclass and, for custom units, carry over the conversion factor
 * and its abbreviation. The dispatcher then copies Name and Abbreviation, which every kind shares.
 * The public Any* converters wrap a single abbreviation, either delegating to the abbreviation
 * converters or choosing among several abbreviation kinds by type. Every converter here returns
 * null for null input.
 */
using System;
namespace FMProXml.fmx201403 {
    public static class UnitTypeExtensions {
        /// <summary>
        /// Entry point for one unit definition. Apart from the null case, the result always has
        /// Name and Abbreviation copied from the source, whatever its kind.
        /// </summary>
        public static UnitType Convert(this fmx201402.UnitType objOld) {
            if (objOld == null) {
                return null;
            }

            // The tests run top to bottom and the first match wins, so a source that satisfies
            // several tests is handled by the earliest one; each Custom test sits above the Type
            // test of the same kind. Each pattern variable has the specific static type. Because
            // of that, weightCustom.Convert() and its siblings bind to the private overloads below
            // rather than recursing into this method.
            UnitType item;
            if (objOld is fmx201402.WeightCustom weightCustom) {
                item = weightCustom.Convert();
            }
            else if (objOld is fmx201402.WeightType weightType) {
                item = weightType.Convert();
            }
            else if (objOld is fmx201402.VolumeCustom volumeCustom) {
                item = volumeCustom.Convert();
            }
            else if (objOld is fmx201402.VolumeType volumeType) {
                item = volumeType.Convert();
            }
            else if (objOld is fmx201402.AreaCustom areaCustom) {
                item = areaCustom.Convert();
            }
            else if (objOld is fmx201402.AreaType areaType) {
                item = areaType.Convert();
            }
            else if (objOld is fmx201402.DistanceCustom distanceCustom) {
                item = distanceCustom.Convert();
            }
            else if (objOld is fmx201402.DistanceType distanceType) {
                item = distanceType.Convert();
            }
            else if (objOld is fmx201402.PressureCustom pressureCustom) {
                item = pressureCustom.Convert();
            }
            else if (objOld is fmx201402.PressureType pressureType) {
                item = pressureType.Convert();
            }
            else if (objOld is fmx201402.TimeCustom timeCustom) {
                item = timeCustom.Convert();
            }
            else if (objOld is fmx201402.TimeType timeType) {
                item = timeType.Convert();
            }
            else if (objOld is fmx201402.SpeedCustom speedCustom) {
                item = speedCustom.Convert();
            }
            else if (objOld is fmx201402.SpeedType speedType) {
                item = speedType.Convert();
            }
            else if (objOld is fmx201402.TemperatureCustom temperatureCustom) {
                item = temperatureCustom.Convert();
            }
            else if (objOld is fmx201402.TemperatureType temperatureType) {
                item = temperatureType.Convert();
            }
            else {
                // Anything that matched none of the tests above must be an fmx201402.OtherType;
                // any other subclass makes this cast throw InvalidCastException.
                item = ((fmx201402.OtherType)objOld).Convert();
            }

            // Name and Abbreviation are set here, after dispatch, because the per-kind converters
            // below leave them empty. Any value a per-kind converter set for these two fields
            // would be overwritten by these lines.
            item.Name = objOld.Name;
            item.Abbreviation = objOld.Abbreviation;

            return item;
        }

        #region Convert Weight Units

        /// <summary>
        /// Private, so it is reached only through the dispatcher above. It copies the factor and
        /// converts the nested weight abbreviation. The source's ConversionFactorUnit must be
        /// non-null, since it is read without a check.
        /// </summary>
        static WeightCustom Convert(this fmx201402.WeightCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newWeightCustom = new WeightCustom();
            newWeightCustom.ConversionFactor = objOld.ConversionFactor;
            // A new WeightCustomConversionFactorUnit is built instead of reusing the old one,
            // because the abbreviation inside it has to be the fmx201403 WeightAbbreviation type.
            newWeightCustom.ConversionFactorUnit = new WeightCustomConversionFactorUnit {
                WeightAbbrev = objOld.ConversionFactorUnit.WeightAbbrev.Convert()
            };

            return newWeightCustom;
        }

        /// <summary>
        /// Standard weight units carry nothing of their own here, so an empty WeightType is
        /// returned and the dispatcher fills in Name and Abbreviation.
        /// </summary>
        static WeightType Convert(this fmx201402.WeightType objOld) {
            if (objOld == null) {
                return null;
            }

            var newWeightType = new WeightType();

            return newWeightType;
        }

        #endregion

        #region Convert Volume Units

        /// <summary>
        /// Same shape as the weight custom converter: the factor is copied and the nested volume
        /// abbreviation is rebuilt. A null ConversionFactorUnit on the source throws.
        /// </summary>
        static VolumeCustom Convert(this fmx201402.VolumeCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newVolumeCustom = new VolumeCustom();
            newVolumeCustom.ConversionFactor = objOld.ConversionFactor;
            newVolumeCustom.ConversionFactorUnit = new VolumeCustomConversionFactorUnit {
                VolumeAbbrev = objOld.ConversionFactorUnit.VolumeAbbrev.Convert()
            };

            return newVolumeCustom;
        }

        /// <summary>
        /// Returns an empty VolumeType; its Name and Abbreviation come from the dispatcher.
        /// </summary>
        static VolumeType Convert(this fmx201402.VolumeType objOld) {
            if (objOld == null) {
                return null;
            }

            var newVolumeType = new VolumeType();

            return newVolumeType;
        }

        #endregion

        #region Convert Area Units

        /// <summary>
        /// Copies the factor and rebuilds the area abbreviation inside a new
        /// AreaCustomConversionFactorUnit; the source must have a ConversionFactorUnit.
        /// </summary>
        static AreaCustom Convert(this fmx201402.AreaCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newAreaCustom = new AreaCustom();
            newAreaCustom.ConversionFactor = objOld.ConversionFactor;
            newAreaCustom.ConversionFactorUnit = new AreaCustomConversionFactorUnit {
                AreaAbbrev = objOld.ConversionFactorUnit.AreaAbbrev.Convert()
            };

            return newAreaCustom;
        }

        /// <summary>
        /// Empty AreaType; the dispatcher sets the common fields.
        /// </summary>
        static AreaType Convert(this fmx201402.AreaType objOld) {
            if (objOld == null) {
                return null;
            }

            var newAreaType = new AreaType();

            return newAreaType;
        }

        #endregion

        #region Convert Distance Units

        /// <summary>
        /// Copies the factor and rebuilds the distance abbreviation inside a new conversion-factor
        /// unit; the source must have a ConversionFactorUnit.
        /// </summary>
        static DistanceCustom Convert(this fmx201402.DistanceCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newDistanceCustom = new DistanceCustom();
            newDistanceCustom.ConversionFactor = objOld.ConversionFactor;
            newDistanceCustom.ConversionFactorUnit = new DistanceCustomConversionFactorUnit {
                DistanceAbbrev = objOld.ConversionFactorUnit.DistanceAbbrev.Convert()
            };

            return newDistanceCustom;
        }

        /// <summary>
        /// Empty DistanceType; the dispatcher sets the common fields.
        /// </summary>
        static DistanceType Convert(this fmx201402.DistanceType objOld) {
            if (objOld == null) {
                return null;
            }

            var newDistanceType = new DistanceType();

            return newDistanceType;
        }

        #endregion

        #region Convert Pressure Units

        /// <summary>
        /// Copies the factor and rebuilds the pressure abbreviation inside a new conversion-factor
        /// unit; the source must have a ConversionFactorUnit.
        /// </summary>
        static PressureCustom Convert(this fmx201402.PressureCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newPressureCustom = new PressureCustom();
            newPressureCustom.ConversionFactor = objOld.ConversionFactor;
            newPressureCustom.ConversionFactorUnit = new PressureCustomConversionFactorUnit {
                PressureAbbrev = objOld.ConversionFactorUnit.PressureAbbrev.Convert()
            };

            return newPressureCustom;
        }

        /// <summary>
        /// Empty PressureType; the dispatcher sets the common fields.
        /// </summary>
        static PressureType Convert(this fmx201402.PressureType objOld) {
            if (objOld == null) {
                return null;
            }

            var newPressureType = new PressureType();

            return newPressureType;
        }

        #endregion

        #region Convert Time Units

        /// <summary>
        /// Copies the factor and rebuilds the time abbreviation inside a new conversion-factor
        /// unit; the source must have a ConversionFactorUnit.
        /// </summary>
        static TimeCustom Convert(this fmx201402.TimeCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newTimeCustom = new TimeCustom();
            newTimeCustom.ConversionFactor = objOld.ConversionFactor;
            newTimeCustom.ConversionFactorUnit = new TimeCustomConversionFactorUnit {
                TimeAbbrev = objOld.ConversionFactorUnit.TimeAbbrev.Convert()
            };

            return newTimeCustom;
        }

        /// <summary>
        /// Empty TimeType; the dispatcher sets the common fields.
        /// </summary>
        static TimeType Convert(this fmx201402.TimeType objOld) {
            if (objOld == null) {
                return null;
            }

            var newTimeType = new TimeType();

            return newTimeType;
        }

        #endregion

        #region Convert Speed Units

        /// <summary>
        /// Copies the factor and rebuilds the speed abbreviation inside a new conversion-factor
        /// unit; the source must have a ConversionFactorUnit.
        /// </summary>
        static SpeedCustom Convert(this fmx201402.SpeedCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newSpeedCustom = new SpeedCustom();
            newSpeedCustom.ConversionFactor = objOld.ConversionFactor;
            newSpeedCustom.ConversionFactorUnit = new SpeedCustomConversionFactorUnit {
                SpeedAbbrev = objOld.ConversionFactorUnit.SpeedAbbrev.Convert()
            };

            return newSpeedCustom;
        }

        /// <summary>
        /// Empty SpeedType; the dispatcher sets the common fields.
        /// </summary>
        static SpeedType Convert(this fmx201402.SpeedType objOld) {
            if (objOld == null) {
                return null;
            }

            var newSpeedType = new SpeedType();

            return newSpeedType;
        }

        #endregion

        #region Convert Temperature Units

        /// <summary>
        /// Copies the factor and rebuilds the temperature abbreviation inside a new
        /// conversion-factor unit; the source must have a ConversionFactorUnit.
        /// </summary>
        static TemperatureCustom Convert(this fmx201402.TemperatureCustom objOld) {
            if (objOld == null) {
                return null;
            }

            var newTemperatureCustom = new TemperatureCustom();
            newTemperatureCustom.ConversionFactor = objOld.ConversionFactor;
            newTemperatureCustom.ConversionFactorUnit = new TemperatureCustomConversionFactorUnit {
                TemperatureAbbrev = objOld.ConversionFactorUnit.TemperatureAbbrev.Convert()
            };

            return newTemperatureCustom;
        }

        /// <summary>
        /// Empty TemperatureType; the dispatcher sets the common fields.
        /// </summary>
        static TemperatureType Convert(this fmx201402.TemperatureType objOld) {
            if (objOld == null) {
                return null;
            }

            var newType = new TemperatureType();

            return newType;
        }

        #endregion

        #region Convert Other Units

        /// <summary>
        /// OtherType has no custom variant, so this single converter serves the dispatcher's
        /// fallback branch and returns an empty OtherType.
        /// </summary>
        static OtherType Convert(this fmx201402.OtherType objOld) {
            if (objOld == null) {
                return null;
            }

            var newWeightType = new OtherType();

            return newWeightType;
        }

        #endregion

        #region Convert Any Units

        /// <summary>
        /// Wraps a single weight-unit choice: a new AnyWeight whose Item is the converted Item of
        /// the source. The declared type of objOld.Item fixes at compile time which converter runs.
        /// </summary>
        public static AnyWeight Convert(this fmx201402.AnyWeight objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyWeight();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// The same single-item wrapping as AnyWeight, applied to volume.
        /// </summary>
        public static AnyVolume Convert(this fmx201402.AnyVolume objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyVolume();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// The same single-item wrapping, applied to area.
        /// </summary>
        public static AnyArea Convert(this fmx201402.AnyArea objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyArea();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// The same single-item wrapping, applied to distance.
        /// </summary>
        public static AnyDistance Convert(this fmx201402.AnyDistance objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyDistance();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// The same single-item wrapping, applied to pressure.
        /// </summary>
        public static AnyPressure Convert(this fmx201402.AnyPressure objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyPressure();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// The same single-item wrapping, applied to speed.
        /// </summary>
        public static AnySpeed Convert(this fmx201402.AnySpeed objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnySpeed();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// The same single-item wrapping, applied to other units.
        /// </summary>
        public static AnyOther Convert(this fmx201402.AnyOther objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyOther();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// AnyTemperature.Item is declared as TemperatureAbbreviation, so objOld.Item.Convert()
        /// must produce that type; it serializes as a TemperatureAbbrev element.
        /// </summary>
        public static AnyTemperature Convert(this fmx201402.AnyTemperature objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyTemperature();
            newUnit.Item = objOld.Item.Convert();

            return newUnit;
        }

        /// <summary>
        /// Choice wrapper: Item is tested against the two allowed old abbreviation kinds and
        /// converted with the matching AbbreviationExtensions overload. A null Item, or one of any
        /// other kind, leaves the new Item null instead of throwing.
        /// </summary>
        public static AnyWeightOrVolume Convert(this fmx201402.AnyWeightOrVolume objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyWeightOrVolume();
            if (objOld.Item is fmx201402.WeightAbbreviation Weight) {
                newUnit.Item = Weight.Convert();
            }
            else if (objOld.Item is fmx201402.VolumeAbbreviation Volume) {
                newUnit.Item = Volume.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        /// <summary>
        /// Uses the same weight-or-volume selection as the converter above, but the result is an
        /// InventoryUnitType; StorageExtensions uses this for storage capacity units. For example,
        /// an old Item holding a VolumeAbbreviation with Value "bu" gives an InventoryUnitType
        /// whose Item is a new VolumeAbbreviation with Value "bu".
        /// </summary>
        public static InventoryUnitType ConvertToInventoryUnit(this fmx201402.AnyWeightOrVolume objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new InventoryUnitType();
            if (objOld.Item is fmx201402.WeightAbbreviation Weight) {
                newUnit.Item = Weight.Convert();
            }
            else if (objOld.Item is fmx201402.VolumeAbbreviation Volume) {
                newUnit.Item = Volume.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        /// <summary>
        /// The four branches match the four XmlElement choices declared on
        /// AnyWeightVolumeAreaOrTime.Item: AreaAbbrev, WeightAbbrev, TimeAbbrev and VolumeAbbrev.
        /// Any other kind, including null, gives a null Item.
        /// </summary>
        public static AnyWeightVolumeAreaOrTime Convert(this fmx201402.AnyWeightVolumeAreaOrTime objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyWeightVolumeAreaOrTime();
            if (objOld.Item is fmx201402.WeightAbbreviation Weight) {
                newUnit.Item = Weight.Convert();
            }
            else if (objOld.Item is fmx201402.VolumeAbbreviation Volume) {
                newUnit.Item = Volume.Convert();
            }
            else if (objOld.Item is fmx201402.AreaAbbreviation Area) {
                newUnit.Item = Area.Convert();
            }
            else if (objOld.Item is fmx201402.TimeAbbreviation Time) {
                newUnit.Item = Time.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        /// <summary>
        /// Accepts weight, volume or other; any other kind gives a null Item.
        /// </summary>
        public static AnyWeightVolumeOrOther Convert(this fmx201402.AnyWeightVolumeOrOther objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyWeightVolumeOrOther();
            if (objOld.Item is fmx201402.WeightAbbreviation Weight) {
                newUnit.Item = Weight.Convert();
            }
            else if (objOld.Item is fmx201402.VolumeAbbreviation Volume) {
                newUnit.Item = Volume.Convert();
            }
            else if (objOld.Item is fmx201402.OtherAbbreviation Other) {
                newUnit.Item = Other.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        /// <summary>
        /// Adds area to the weight, volume and other choices; any other kind gives a null Item.
        /// </summary>
        public static AnyWeightVolumeOtherOrArea Convert(this fmx201402.AnyWeightVolumeOtherOrArea objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyWeightVolumeOtherOrArea();
            if (objOld.Item is fmx201402.WeightAbbreviation Weight) {
                newUnit.Item = Weight.Convert();
            }
            else if (objOld.Item is fmx201402.VolumeAbbreviation Volume) {
                newUnit.Item = Volume.Convert();
            }
            else if (objOld.Item is fmx201402.OtherAbbreviation Other) {
                newUnit.Item = Other.Convert();
            }
            else if (objOld.Item is fmx201402.AreaAbbreviation Area) {
                newUnit.Item = Area.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        /// <summary>
        /// Accepts volume or distance only; a speed or any other kind yields a null Item.
        /// </summary>
        public static AnyVolumeOrDistance Convert(this fmx201402.AnyVolumeOrDistance objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyVolumeOrDistance();
            if (objOld.Item is fmx201402.VolumeAbbreviation Volume) {
                newUnit.Item = Volume.Convert();
            }
            else if (objOld.Item is fmx201402.DistanceAbbreviation Distance) {
                newUnit.Item = Distance.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        /// <summary>
        /// Accepts area or time only; anything else yields a null Item.
        /// </summary>
        public static AnyAreaOrTime Convert(this fmx201402.AnyAreaOrTime objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnyAreaOrTime();
            if (objOld.Item is fmx201402.AreaAbbreviation Area) {
                newUnit.Item = Area.Convert();
            }
            else if (objOld.Item is fmx201402.TimeAbbreviation Time) {
                newUnit.Item = Time.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        #endregion

        #region Convert Any Speed, Distance, or Temperature

        /// <summary>
        /// Covers exactly the three kinds that AnySpeedDistanceOrTemperature.Item lists as
        /// XmlElement choices. The result therefore serializes as SpeedAbbrev, DistanceAbbrev or
        /// TemperatureAbbrev, or has a null Item when the old kind is anything else.
        /// </summary>
        public static AnySpeedDistanceOrTemperature Convert(this fmx201402.AnySpeedDistanceOrTemperature objOld) {
            if (objOld == null) {
                return null;
            }

            var newUnit = new AnySpeedDistanceOrTemperature();
            if (objOld.Item is fmx201402.SpeedAbbreviation Speed) {
                newUnit.Item = Speed.Convert();
            }
            else if (objOld.Item is fmx201402.DistanceAbbreviation Distance) {
                newUnit.Item = Distance.Convert();
            }
            else if (objOld.Item is fmx201402.TemperatureAbbreviation Temperature) {
                newUnit.Item = Temperature.Convert();
            }
            else {
                newUnit.Item = null;
            }

            return newUnit;
        }

        #endregion
    }
}
