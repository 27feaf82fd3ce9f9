using FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    /// <summary>Convertisseur d'un unit type ancien vers nouveau</summary>
    public static class UnitExtensions
    {
        /// <summary>Convertir d'un unit type ancien vers un unit type nouveau</summary>
        /// <param name="lstOld">unit ancien </param>
        /// <returns>unit type nouveau</returns>
        public static UnitType[] Convert(this fmx201302.UnitType[] lstOld)
        {
            // A null array gives null, not an empty array, so a missing unit list stays missing
            // after the upgrade. An empty array gives an empty array of the same length.
            if (lstOld == null) return null;
            // The output keeps the same length and order as the input, so position i in the new
            // array always matches position i in the old one.
            var lst = new UnitType[lstOld.Length];
            for(int i1=0;i1<lstOld.Length;i1++)
            {
                // Each element is sent to the converter for its runtime type. Any element that is
                // none of the seven types tested here falls to the last branch and is cast to
                // CustomOtherType; an element of any other type makes that cast throw
                // InvalidCastException. A null element fails every "is" test, reaches the last
                // branch, converts to null, and the assignment to local below then throws
                // NullReferenceException. Callers must therefore pass arrays with no null entries.
                if(lstOld[i1] is fmx201302.CustomWeightType) { lst[i1] = Convert((fmx201302.CustomWeightType)lstOld[i1]); }
                else if (lstOld[i1] is fmx201302.CustomVolumeType) { lst[i1] = Convert((fmx201302.CustomVolumeType)lstOld[i1]); }
                else if (lstOld[i1] is fmx201302.CustomAreaType) { lst[i1] = Convert((fmx201302.CustomAreaType)lstOld[i1]); }
                else if (lstOld[i1] is fmx201302.CustomDistanceType) { lst[i1] = Convert((fmx201302.CustomDistanceType)lstOld[i1]); }
                else if (lstOld[i1] is fmx201302.CustomPressureType) { lst[i1] = Convert((fmx201302.CustomPressureType)lstOld[i1]); }
                else if (lstOld[i1] is fmx201302.CustomTimeType) { lst[i1] = Convert((fmx201302.CustomTimeType)lstOld[i1]); }
                else if (lstOld[i1] is fmx201302.CustomSpeedType) { lst[i1] = Convert((fmx201302.CustomSpeedType)lstOld[i1]); }
                else { lst[i1] = Convert((fmx201302.CustomOtherType)lstOld[i1]); }
                // The type-specific converters copy only Name, Abbreviation and the conversion
                // data, so the local flag is carried over here. Without this step every converted
                // unit would go back to the default false.
                lst[i1].local = lstOld[i1].local;
                // localSpecified is ignored by XmlSerializer as an element, but it decides whether
                // the local attribute is written at all. It is copied alongside local so a unit
                // that had no local attribute still has none after the upgrade.
                lst[i1].localSpecified = lstOld[i1].localSpecified;
            }
            return lst;
        }
        /// <summary>Convertir d'un unit weight ancien vers un unit weight nouveau</summary>
        /// <param name="enm">unit weight ancien </param>
        /// <returns>unit weight nouveau</returns>
        public static WeightEnum Convert(this fmx201302.WeightEnum enm)
        {
            // Each old member maps to the new member of the same name. Anything not listed,
            // including tonne itself and any out-of-range numeric value, falls to the default and
            // becomes tonne.
            switch (enm)
            {
                case fmx201302.WeightEnum.cwt: return WeightEnum.cwt;
                case fmx201302.WeightEnum.g: return WeightEnum.g;
                case fmx201302.WeightEnum.kg: return WeightEnum.kg;
                case fmx201302.WeightEnum.lb: return WeightEnum.lb;
                case fmx201302.WeightEnum.mg: return WeightEnum.mg;
                case fmx201302.WeightEnum.oz: return WeightEnum.oz;
                case fmx201302.WeightEnum.shtn: return WeightEnum.shtn;
                case fmx201302.WeightEnum.ton: return WeightEnum.ton;
                default: return WeightEnum.tonne;
            }
        }
        /// <summary>Convertir d'un unit volume ancien vers un unit volume nouveau</summary>
        /// <param name="enm">unit volume ancien </param>
        /// <returns>unit volume nouveau</returns>
        public static VolumeEnum Convert(this fmx201302.VolumeEnum enm)
        {
            // Each old volume member maps to the same-named new member. USgal and any unlisted or
            // out-of-range value take the default and come out as USgal.
            switch (enm)
            {
                case fmx201302.VolumeEnum.acft: return VolumeEnum.acft;
                case fmx201302.VolumeEnum.bu: return VolumeEnum.bu;
                case fmx201302.VolumeEnum.cm3: return VolumeEnum.cm3;
                case fmx201302.VolumeEnum.dm3: return VolumeEnum.dm3;
                case fmx201302.VolumeEnum.floz: return VolumeEnum.floz;
                case fmx201302.VolumeEnum.ft3: return VolumeEnum.ft3;
                case fmx201302.VolumeEnum.galImp: return VolumeEnum.galImp;
                case fmx201302.VolumeEnum.galUS: return VolumeEnum.galUS;
                case fmx201302.VolumeEnum.hl: return VolumeEnum.hl;
                case fmx201302.VolumeEnum.Impgal: return VolumeEnum.Impgal;
                case fmx201302.VolumeEnum.in3: return VolumeEnum.in3;
                case fmx201302.VolumeEnum.L: return VolumeEnum.L;
                case fmx201302.VolumeEnum.m3: return VolumeEnum.m3;
                case fmx201302.VolumeEnum.ml: return VolumeEnum.ml;
                case fmx201302.VolumeEnum.po3: return VolumeEnum.po3;
                case fmx201302.VolumeEnum.pt: return VolumeEnum.pt;
                case fmx201302.VolumeEnum.ptUSfl: return VolumeEnum.ptUSfl;
                case fmx201302.VolumeEnum.qt: return VolumeEnum.qt;
                default: return VolumeEnum.USgal;
            }
        }
        /// <summary>Convertir d'un unit area ancien vers un unit area nouveau</summary>
        /// <param name="enm">unit area ancien </param>
        /// <returns>unit area nouveau</returns>
        public static AreaEnum Convert(this fmx201302.AreaEnum enm)
        {
            // ac, ft2, ha and m2 map by name. Every other value, y2 included, becomes y2.
            switch (enm)
            {
                case fmx201302.AreaEnum.ac: return AreaEnum.ac;
                case fmx201302.AreaEnum.ft2: return AreaEnum.ft2;
                case fmx201302.AreaEnum.ha: return AreaEnum.ha;
                case fmx201302.AreaEnum.m2: return AreaEnum.m2;
                default: return AreaEnum.y2;
            }
        }
        /// <summary>Convertir d'un unit distance ancien vers un unit distance nouveau</summary>
        /// <param name="enm">unit distance ancien </param>
        /// <returns>unit distance nouveau</returns>
        public static DistanceEnum Convert(this fmx201302.DistanceEnum enm)
        {
            // Listed distance members map by name. yd and any other value take the default and
            // become yd.
            switch (enm)
            {
                case fmx201302.DistanceEnum.cm: return DistanceEnum.cm;
                case fmx201302.DistanceEnum.ft: return DistanceEnum.ft;
                case fmx201302.DistanceEnum.@in: return DistanceEnum.@in;
                case fmx201302.DistanceEnum.km: return DistanceEnum.km;
                case fmx201302.DistanceEnum.m: return DistanceEnum.m;
                case fmx201302.DistanceEnum.mile: return DistanceEnum.mile;
                case fmx201302.DistanceEnum.mm: return DistanceEnum.mm;
                case fmx201302.DistanceEnum.po: return DistanceEnum.po;
                default: return DistanceEnum.yd;
            }
        }
        /// <summary>Convertir d'un unit pressure ancien vers un unit pressure nouveau</summary>
        /// <param name="enm">unit pressure ancien </param>
        /// <returns>unit pressure nouveau</returns>
        public static PressureEnum Convert(this fmx201302.PressureEnum enm)
        {
            // Only kPa is tested. Every other value, psi included, becomes psi.
            switch (enm)
            {
                case fmx201302.PressureEnum.kPa: return PressureEnum.kPa;
                default: return PressureEnum.psi;
            }
        }
        /// <summary>Convertir d'un unit time ancien vers un unit time nouveau</summary>
        /// <param name="enm">unit time ancien </param>
        /// <returns>unit time nouveau</returns>
        public static TimeEnum Convert(this fmx201302.TimeEnum enm)
        {
            // day, h, hr and jour map by name. mn and any other value become mn.
            switch (enm)
            {
                case fmx201302.TimeEnum.day: return TimeEnum.day;
                case fmx201302.TimeEnum.h: return TimeEnum.h;
                case fmx201302.TimeEnum.hr: return TimeEnum.hr;
                case fmx201302.TimeEnum.jour: return TimeEnum.jour;
                default: return TimeEnum.mn;
            }
        }
        /// <summary>Convertir d'un unit speed ancien vers un unit speed nouveau</summary>
        /// <param name="enm">unit speed ancien </param>
        /// <returns>unit speed nouveau</returns>
        public static SpeedEnum Convert(this fmx201302.SpeedEnum enm)
        {
            // Only kph is tested. Every other value becomes mph.
            switch (enm)
            {
                case fmx201302.SpeedEnum.kph: return SpeedEnum.kph;
                default: return SpeedEnum.mph;
            }
        }
        /// <summary>Convertir d'un unit other ancien vers un unit other nouveau</summary>
        /// <param name="enm">unit other ancien </param>
        /// <returns>unit other nouveau</returns>
        public static OtherEnum Convert(this fmx201302.OtherEnum enm)
        {
            // Listed members map by name. sac and any unlisted value become sac.
            switch (enm)
            {
                case fmx201302.OtherEnum.bag: return OtherEnum.bag;
                case fmx201302.OtherEnum.caisse: return OtherEnum.caisse;
                case fmx201302.OtherEnum.@case: return OtherEnum.@case;
                case fmx201302.OtherEnum.cruche: return OtherEnum.cruche;
                case fmx201302.OtherEnum.grain: return OtherEnum.grain;
                case fmx201302.OtherEnum.jug: return OtherEnum.jug;
                case fmx201302.OtherEnum.ker: return OtherEnum.ker;
                case fmx201302.OtherEnum.NU: return OtherEnum.NU;
                case fmx201302.OtherEnum.ppm: return OtherEnum.ppm;
                default: return OtherEnum.sac;
            }
        }
        /// <summary>Convertir d'un unit temperature ancien vers un unit temperature nouveau</summary>
        /// <param name="enm">unit temperature ancien </param>
        /// <returns>unit temperature nouveau</returns>
        public static TemperatureEnum Convert(this fmx201302.TemperatureEnum enm)
        {
            // Only C is tested. Every other value becomes F.
            switch (enm)
            {
                case fmx201302.TemperatureEnum.C: return TemperatureEnum.C;
                default: return TemperatureEnum.F;
            }
        }
        /// <summary>Convertir d'un unit personnalisé de type poids ancien vers un unit personnalisé de type poids nouveau</summary>
        /// <param name="objOld">unit personnalisé de type poids ancien </param>
        /// <returns>unit personnalisé de type poids nouveau</returns>
        public static CustomWeightType Convert(this fmx201302.CustomWeightType objOld)
        {
            // Returns null for a null input. The local and localSpecified flags are not set here;
            // the array converter sets them afterwards.
            if (objOld == null) return null;
            var objNew = new CustomWeightType
            {
                Name=objOld.Name,
                Abbreviation=objOld.Abbreviation,
                ConversionFactor=objOld.ConversionFactor,
                ConversionFactorUnit=objOld.ConversionFactorUnit.Convert()
            };
            return objNew;
        }
        /// <summary>Convertir d'un unit personnalisé de type volume ancien vers un unit personnalisé de type volume nouveau</summary>
        /// <param name="objOld">unit personnalisé de type volume ancien </param>
        /// <returns>unit personnalisé de type volume nouveau</returns>
        public static CustomVolumeType Convert(this fmx201302.CustomVolumeType objOld)
        {
            // Same shape as the weight converter. The factor is kept as is and its unit goes
            // through the volume mapping.
            if (objOld == null) return null;
            var objNew = new CustomVolumeType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = objOld.ConversionFactorUnit.Convert()
            };
            return objNew;
        }
        /// <summary>Convertir d'un unit personnalisé de type area ancien vers un unit personnalisé de type area nouveau</summary>
        /// <param name="objOld">unit personnalisé de type area ancien </param>
        /// <returns>unit personnalisé de type area nouveau</returns>
        public static CustomAreaType Convert(this fmx201302.CustomAreaType objOld)
        {
            // Same shape as the weight converter, using the area mapping for the factor unit.
            if (objOld == null) return null;
            var objNew = new CustomAreaType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = objOld.ConversionFactorUnit.Convert()
            };
            return objNew;
        }
        /// <summary>Convertir d'un unit personnalisé de type distance ancien vers un unit personnalisé de type distance nouveau</summary>
        /// <param name="objOld">unit personnalisé de type distance ancien </param>
        /// <returns>unit personnalisé de type distance nouveau</returns>
        public static CustomDistanceType Convert(this fmx201302.CustomDistanceType objOld)
        {
            // Same shape as the weight converter, using the distance mapping for the factor unit.
            if (objOld == null) return null;
            var objNew = new CustomDistanceType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = objOld.ConversionFactorUnit.Convert()
            };
            return objNew;
        }
        /// <summary>Convertir d'un unit personnalisé de type pressure ancien vers un unit personnalisé de type pressure nouveau</summary>
        /// <param name="objOld">unit personnalisé de type pressure ancien </param>
        /// <returns>unit personnalisé de type pressure nouveau</returns>
        public static CustomPressureType Convert(this fmx201302.CustomPressureType objOld)
        {
            // Same shape as the weight converter, using the pressure mapping for the factor unit.
            if (objOld == null) return null;
            var objNew = new CustomPressureType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = objOld.ConversionFactorUnit.Convert()
            };
            return objNew;
        }
        /// <summary>Convertir d'un unit personnalisé de type time ancien vers un unit personnalisé de type time nouveau</summary>
        /// <param name="objOld">unit personnalisé de type time ancien </param>
        /// <returns>unit personnalisé de type time nouveau</returns>
        public static CustomTimeType Convert(this fmx201302.CustomTimeType objOld)
        {
            // Same shape as the weight converter, using the time mapping for the factor unit.
            if (objOld == null) return null;
            var objNew = new CustomTimeType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = objOld.ConversionFactorUnit.Convert()
            };
            return objNew;
        }
        /// <summary>Convertir d'un unit personnalisé de type speed ancien vers un unit personnalisé de type speed nouveau</summary>
        /// <param name="objOld">unit personnalisé de type speed ancien </param>
        /// <returns>unit personnalisé de type speed nouveau</returns>
        public static CustomSpeedType Convert(this fmx201302.CustomSpeedType objOld)
        {
            // Same shape as the weight converter, using the speed mapping for the factor unit.
            if (objOld == null) return null;
            var objNew = new CustomSpeedType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation,
                ConversionFactor = objOld.ConversionFactor,
                ConversionFactorUnit = objOld.ConversionFactorUnit.Convert()
            };
            return objNew;
        }
        /// <summary>Convertir d'un unit personnalisé de type other ancien vers un unit personnalisé de type other nouveau</summary>
        /// <param name="objOld">unit personnalisé de type other ancien </param>
        /// <returns>unit personnalisé de type other nouveau</returns>
        public static CustomOtherType Convert(this fmx201302.CustomOtherType objOld)
        {
            // Only Name and Abbreviation are copied, so the new object carries no conversion
            // factor.
            if (objOld == null) return null;
            var objNew = new CustomOtherType
            {
                Name = objOld.Name,
                Abbreviation = objOld.Abbreviation
            };
            return objNew;
        }
        /// <summary>Convertir Any weight ancien vers Any weight nouveau</summary>
        /// <param name="objOld">any weight ancien </param>
        /// <returns>any weight nouveau</returns>
        public static AnyWeight Convert(this fmx201302.AnyWeight objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyWeight();
            // Item holds either a weight enum or, for a custom unit, its name as a string. Only
            // the enum is translated. Anything else, including a string or null, is copied as the
            // same reference.
            if (objOld.Item is fmx201302.WeightEnum) objNew.Item = ((fmx201302.WeightEnum)objOld.Item).Convert();
            else objNew.Item = objOld.Item;
            return objNew;
        }
        /// <summary>Convertir Any volume ancien vers Any volume nouveau</summary>
        /// <param name="objOld">any volume ancien </param>
        /// <returns>any volume nouveau</returns>
        public static AnyVolume Convert(this fmx201302.AnyVolume objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyVolume();
            // An enum Item is translated; a custom unit name or null passes through untouched.
            if (objOld.Item is fmx201302.VolumeEnum) objNew.Item = ((fmx201302.VolumeEnum)objOld.Item).Convert();
            else objNew.Item = objOld.Item;
            return objNew;
        }
        /// <summary>Convertir Any area ancien vers Any area nouveau</summary>
        /// <param name="objOld">any area ancien </param>
        /// <returns>any area nouveau</returns>
        public static AnyArea Convert(this fmx201302.AnyArea objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyArea();
            // An enum Item is translated; a custom unit name or null passes through untouched.
            if (objOld.Item is fmx201302.AreaEnum) objNew.Item = ((fmx201302.AreaEnum)objOld.Item).Convert();
            else objNew.Item = objOld.Item;
            return objNew;
        }
        /// <summary>Convertir Any distance ancien vers Any distance nouveau</summary>
        /// <param name="objOld">any distance ancien </param>
        /// <returns>any distance nouveau</returns>
        public static AnyDistance Convert(this fmx201302.AnyDistance objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyDistance();
            // An enum Item is translated; a custom unit name or null passes through untouched.
            if (objOld.Item is fmx201302.DistanceEnum) objNew.Item = ((fmx201302.DistanceEnum)objOld.Item).Convert();
            else objNew.Item = objOld.Item;
            return objNew;
        }
        /// <summary>Convertir Any Pressure ancien vers Any Pressure nouveau</summary>
        /// <param name="objOld">any Pressure ancien </param>
        /// <returns>any Pressure nouveau</returns>
        public static AnyPressure Convert(this fmx201302.AnyPressure objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyPressure();
            // An enum Item is translated; a custom unit name or null passes through untouched.
            if (objOld.Item is fmx201302.PressureEnum) objNew.Item = ((fmx201302.PressureEnum)objOld.Item).Convert();
            else objNew.Item = objOld.Item;
            return objNew;
        }
        /// <summary>Convertir Any speed ancien vers Any speed nouveau</summary>
        /// <param name="objOld">any speed ancien </param>
        /// <returns>any speed nouveau</returns>
        public static AnySpeed Convert(this fmx201302.AnySpeed objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnySpeed();
            // An enum Item is translated; a custom unit name or null passes through untouched.
            if (objOld.Item is fmx201302.SpeedEnum) objNew.Item = ((fmx201302.SpeedEnum)objOld.Item).Convert();
            else objNew.Item = objOld.Item;
            return objNew;
        }
        /// <summary>Convertir Any other ancien vers Any other nouveau</summary>
        /// <param name="objOld">any other ancien </param>
        /// <returns>any other nouveau</returns>
        public static AnyOther Convert(this fmx201302.AnyOther objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyOther();
            // An enum Item is translated; a custom unit name or null passes through untouched.
            if (objOld.Item is fmx201302.OtherEnum) objNew.Item = ((fmx201302.OtherEnum)objOld.Item).Convert();
            else objNew.Item = objOld.Item;
            return objNew;
        }
        /// <summary>Convertir Any Temperature ancien vers Any Temperature nouveau</summary>
        /// <param name="objOld">any Temperature ancien </param>
        /// <returns>any Temperature nouveau</returns>
        public static AnyTemperature Convert(this fmx201302.AnyTemperature objOld)
        {
            if (objOld == null) return null;
            // Item here is a typed enum field, not an object, so it is always translated. There is
            // no custom-name branch.
            var objNew = new AnyTemperature { Item = objOld.Item.Convert() };
            return objNew;
        }
        /// <summary>Convertir Any weight or volume ancien vers Any weight or volume nouveau</summary>
        /// <param name="objOld">any weight or volume ancien </param>
        /// <returns>any weight or volume nouveau</returns>
        public static AnyWeightOrVolume Convert(this fmx201302.AnyWeightOrVolume objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyWeightOrVolume();
            // ItemElementName tells which element Item came from, and both must be set together or
            // XmlSerializer cannot write the choice. Custom branches copy the name string as is.
            // Enum branches cast Item, so an identifier that does not match the runtime type of
            // Item throws InvalidCastException.
            switch (objOld.ItemElementName)
            {
                case fmx201302.ItemChoiceType1.CustomWeightUnit:
                    objNew.ItemElementName = ItemChoiceType1.CustomWeightUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType1.CustomVolumeUnit:
                    objNew.ItemElementName = ItemChoiceType1.CustomVolumeUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType1.WeightUnit:
                    objNew.ItemElementName = ItemChoiceType1.WeightUnit;
                    objNew.Item = ((fmx201302.WeightEnum)objOld.Item).Convert();
                    break;
                // Every identifier not listed above is treated as VolumeUnit. Item must then hold
                // an old VolumeEnum, or the cast throws.
                default:
                    objNew.ItemElementName = ItemChoiceType1.VolumeUnit;
                    objNew.Item = ((fmx201302.VolumeEnum)objOld.Item).Convert();
                    break;
            }
            return objNew;
        }
        /// <summary>Convertir Any weight volume area or time ancien vers Any weight volume area or time nouveau</summary>
        /// <param name="objOld">any weight volume area or time ancien </param>
        /// <returns>any weight volume area or time nouveau</returns>
        public static AnyWeightVolumeAreaOrTime Convert(this fmx201302.AnyWeightVolumeAreaOrTime objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyWeightVolumeAreaOrTime();
            // The old and new choice enums are matched by member name, not by numeric value.
            // Custom names are copied and enum values are translated. A mismatched identifier
            // throws on the cast.
            switch (objOld.ItemElementName)
            {
                case fmx201302.ItemChoiceType2.CustomWeightUnit:
                    objNew.ItemElementName = ItemChoiceType2.CustomWeightUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType2.CustomVolumeUnit:
                    objNew.ItemElementName = ItemChoiceType2.CustomVolumeUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType2.CustomAreaUnit:
                    objNew.ItemElementName = ItemChoiceType2.CustomAreaUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType2.CustomTimeUnit:
                    objNew.ItemElementName = ItemChoiceType2.CustomTimeUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType2.WeightUnit:
                    objNew.ItemElementName = ItemChoiceType2.WeightUnit;
                    objNew.Item = ((fmx201302.WeightEnum)objOld.Item).Convert();
                    break;
                case fmx201302.ItemChoiceType2.VolumeUnit:
                    objNew.ItemElementName = ItemChoiceType2.VolumeUnit;
                    objNew.Item = ((fmx201302.VolumeEnum)objOld.Item).Convert();
                    break;
                case fmx201302.ItemChoiceType2.AreaUnit:
                    objNew.ItemElementName = ItemChoiceType2.AreaUnit;
                    objNew.Item = ((fmx201302.AreaEnum)objOld.Item).Convert();
                    break;
                // Any identifier not listed is treated as TimeUnit, and Item must then hold an old
                // TimeEnum.
                default:
                    objNew.ItemElementName = ItemChoiceType2.TimeUnit;
                    objNew.Item = ((fmx201302.TimeEnum)objOld.Item).Convert();
                    break;
            }
            return objNew;
        }
        /// <summary>Convertir Any weight volume or other ancien vers Any weight volume or other nouveau</summary>
        /// <param name="objOld">any weight volume or other ancien </param>
        /// <returns>any weight volume or other nouveau</returns>
        public static AnyWeightVolumeOrOther Convert(this fmx201302.AnyWeightVolumeOrOther objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyWeightVolumeOrOther();

            // Custom names are copied as is and enum values are translated. The identifier and the
            // type of Item must agree, or the cast throws.
            switch (objOld.ItemElementName)
            {
                case fmx201302.ItemChoiceType.CustomWeightUnit:
                    objNew.ItemElementName = ItemChoiceType.CustomWeightUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType.CustomVolumeUnit:
                    objNew.ItemElementName = ItemChoiceType.CustomVolumeUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType.CustomOtherUnit:
                    objNew.ItemElementName = ItemChoiceType.CustomOtherUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType.WeightUnit:
                    objNew.ItemElementName = ItemChoiceType.WeightUnit;
                    objNew.Item = ((fmx201302.WeightEnum)objOld.Item).Convert();
                    break;
                case fmx201302.ItemChoiceType.VolumeUnit:
                    objNew.ItemElementName = ItemChoiceType.VolumeUnit;
                    objNew.Item = ((fmx201302.VolumeEnum)objOld.Item).Convert();
                    break;
                // Any identifier not listed is treated as OtherUnit, and Item must then hold an
                // old OtherEnum.
                default:
                    objNew.ItemElementName = ItemChoiceType.OtherUnit;
                    objNew.Item = ((fmx201302.OtherEnum)objOld.Item).Convert();
                    break;
            }
            return objNew;
        }
        /// <summary>Convertir Any weight volume other or area ancien vers Any weight volume other or area nouveau</summary>
        /// <param name="objOld">any weight volume other or area ancien </param>
        /// <returns>any weight volume other or area nouveau</returns>
        public static AnyWeightVolumeOtherOrArea Convert(this fmx201302.AnyWeightVolumeOtherOrArea objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyWeightVolumeOtherOrArea();

            // The choice enum numbering differs between the two schemas: the old ItemChoiceType6
            // corresponds to the new ItemChoiceType7. Members are matched by name.
            switch (objOld.ItemElementName)
            {
                case fmx201302.ItemChoiceType6.CustomWeightUnit:
                    objNew.ItemElementName = ItemChoiceType7.CustomWeightUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType6.CustomVolumeUnit:
                    objNew.ItemElementName = ItemChoiceType7.CustomVolumeUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType6.CustomOtherUnit:
                    objNew.ItemElementName = ItemChoiceType7.CustomOtherUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType6.CustomAreaUnit:
                    objNew.ItemElementName = ItemChoiceType7.CustomAreaUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType6.WeightUnit:
                    objNew.ItemElementName = ItemChoiceType7.WeightUnit;
                    objNew.Item = ((fmx201302.WeightEnum)objOld.Item).Convert();
                    break;
                case fmx201302.ItemChoiceType6.VolumeUnit:
                    objNew.ItemElementName = ItemChoiceType7.VolumeUnit;
                    objNew.Item = ((fmx201302.VolumeEnum)objOld.Item).Convert();
                    break;
                case fmx201302.ItemChoiceType6.OtherUnit:
                    objNew.ItemElementName = ItemChoiceType7.OtherUnit;
                    objNew.Item = ((fmx201302.OtherEnum)objOld.Item).Convert();
                    break;
                // Any identifier not listed is treated as AreaUnit, and Item must then hold an old
                // AreaEnum.
                default:
                    objNew.ItemElementName = ItemChoiceType7.AreaUnit;
                    objNew.Item = ((fmx201302.AreaEnum)objOld.Item).Convert();
                    break;
            }
            return objNew;
        }
        /// <summary>Convertir et any volume or distance ancien vers et any volume or distance nouveau</summary>
        /// <param name="objOld">any volume or distance ancien </param>
        /// <returns>any volume or distance nouveau</returns>
        public static AnyVolumeOrDistance Convert(this fmx201302.AnyVolumeOrDistance objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyVolumeOrDistance();

            // The old ItemChoiceType7 corresponds to the new ItemChoiceType8 here, matched by
            // member name.
            switch (objOld.ItemElementName)
            {
                case fmx201302.ItemChoiceType7.CustomVolumeUnit:
                    objNew.ItemElementName = ItemChoiceType8.CustomVolumeUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType7.CustomDistanceUnit:
                    objNew.ItemElementName = ItemChoiceType8.CustomDistanceUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType7.VolumeUnit:
                    objNew.ItemElementName = ItemChoiceType8.VolumeUnit;
                    objNew.Item = ((fmx201302.VolumeEnum)objOld.Item).Convert();
                    break;
                // Any identifier not listed is treated as DistanceUnit, and Item must then hold an
                // old DistanceEnum.
                default:
                    objNew.ItemElementName = ItemChoiceType8.DistanceUnit;
                    objNew.Item = ((fmx201302.DistanceEnum)objOld.Item).Convert();
                    break;
            }
            return objNew;
        }
        /// <summary>Convertir and area or time ancien vers and area or time nouveau</summary>
        /// <param name="objOld">and area or time ancien </param>
        /// <returns>and area or time nouveau</returns>
        public static AnyAreaOrTime Convert(this fmx201302.AnyAreaOrTime objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnyAreaOrTime();

            // The old ItemChoiceType8 corresponds to the new ItemChoiceType9, matched by member
            // name.
            switch (objOld.ItemElementName)
            {
                case fmx201302.ItemChoiceType8.CustomAreaUnit:
                    objNew.ItemElementName = ItemChoiceType9.CustomAreaUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType8.CustomTimeUnit:
                    objNew.ItemElementName = ItemChoiceType9.CustomTimeUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType8.AreaUnit:
                    objNew.ItemElementName = ItemChoiceType9.AreaUnit;
                    objNew.Item = ((fmx201302.AreaEnum)objOld.Item).Convert();
                    break;
                // Any identifier not listed is treated as TimeUnit, and Item must then hold an old
                // TimeEnum.
                default:
                    objNew.ItemElementName = ItemChoiceType9.TimeUnit;
                    objNew.Item = ((fmx201302.TimeEnum)objOld.Item).Convert();
                    break;
            }
            return objNew;
        }
        /// <summary>Convertir any speed distance or temperature ancien vers any speed distance or temperature nouveau</summary>
        /// <param name="objOld">any speed distance or temperature ancien </param>
        /// <returns>any speed distance or temperature nouveau</returns>
        public static AnySpeedDistanceOrTemperature Convert(this fmx201302.AnySpeedDistanceOrTemperature objOld)
        {
            if (objOld == null) return null;
            var objNew = new AnySpeedDistanceOrTemperature();

            // The old ItemChoiceType9 corresponds to the new ItemChoiceType10, matched by member
            // name.
            switch (objOld.ItemElementName)
            {
                case fmx201302.ItemChoiceType9.CustomSpeedUnit:
                    objNew.ItemElementName = ItemChoiceType10.CustomSpeedUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType9.CustomDistanceUnit:
                    objNew.ItemElementName = ItemChoiceType10.CustomDistanceUnit;
                    objNew.Item = objOld.Item;
                    break;
                case fmx201302.ItemChoiceType9.SpeedUnit:
                    objNew.ItemElementName = ItemChoiceType10.SpeedUnit;
                    objNew.Item = ((fmx201302.SpeedEnum)objOld.Item).Convert();
                    break;
                case fmx201302.ItemChoiceType9.DistanceUnit:
                    objNew.ItemElementName = ItemChoiceType10.DistanceUnit;
                    objNew.Item = ((fmx201302.DistanceEnum)objOld.Item).Convert();
                    break;
                // Any identifier not listed is treated as TemperatureUnit, and Item must then hold
                // an old TemperatureEnum.
                default:
                    objNew.ItemElementName = ItemChoiceType10.TemperatureUnit;
                    objNew.Item = ((fmx201302.TemperatureEnum)objOld.Item).Convert();
                    break;
            }
            return objNew;
        }
    }
}
