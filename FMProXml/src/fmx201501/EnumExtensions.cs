/*
 * Maps enum values from the fmx201403 schema types onto their fmx201501 counterparts, with one
 * Convert extension overload per enum. Each overload is a switch on the old value that returns the
 * new member with the same name. A value with no case either falls to a fixed default member or,
 * in the two nullable overloads, becomes null. C# picks the overload from the argument's static
 * type, so a nullable old enum reaches a nullable overload and a plain one reaches a plain
 * overload. The class has no fields, so the calls share no state and can run in any order.
 */
namespace FMProXml.fmx201501
{
    using System;

    public static class EnumExtensions
    {
        /// <summary>
        /// Only Add has its own case. Every other old value becomes Remove, including Remove itself
        /// and any value cast from an integer that names no member.
        /// </summary>
        public static AdjustmentType Convert(this fmx201403.AdjustmentType enm)
        {
            switch (enm)
            {
                case fmx201403.AdjustmentType.Add:
                    return AdjustmentType.Add;
            }
            // Reached by every value that is not Add, so this overload never throws and always
            // returns one of the two members.
            return AdjustmentType.Remove;
        }

        /// <summary>
        /// A null input returns null before the switch, because reading Value on an empty nullable
        /// throws InvalidOperationException.
        /// </summary>
        public static CropTypeEnum201501? Convert(this fmx201403.CropTypeEnum201403? enm)
        {
            if (enm == null)
                return null;
            // The switch uses the non-nullable members, and each return is wrapped back into
            // CropTypeEnum201501? by the implicit conversion from a value to its nullable type.
            switch (enm.Value)
            {
                case fmx201403.CropTypeEnum201403.Annual:
                    return CropTypeEnum201501.Annual;
                case fmx201403.CropTypeEnum201403.Perennial:
                    return CropTypeEnum201501.Perennial;
            }
            // A non-null value other than Annual or Perennial also ends here, so the caller gets
            // null just as for a null input. For example, a value cast from an integer that names
            // no member returns null rather than throwing.
            return null;
        }

        /// <summary>
        /// A and L map by name. P and every unmatched value go to the default branch.
        /// </summary>
        public static GISFeatureTypeEnum Convert(this fmx201403.GISFeatureTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201403.GISFeatureTypeEnum.A:
                    return GISFeatureTypeEnum.A;
                case fmx201403.GISFeatureTypeEnum.L:
                    return GISFeatureTypeEnum.L;
                // Because the default also covers out-of-range values, an unknown old value
                // becomes P instead of raising an error.
                default:
                    return GISFeatureTypeEnum.P;
            }
        }

        /// <summary>
        /// Macro and Micro map by name. Other and any unmatched value share the default, so the
        /// result is always one of the three members.
        /// </summary>
        public static NutrientGroupEnum Convert(this fmx201403.NutrientGroupEnum enm)
        {
            switch (enm)
            {
                case fmx201403.NutrientGroupEnum.Macro:
                    return NutrientGroupEnum.Macro;
                case fmx201403.NutrientGroupEnum.Micro:
                    return NutrientGroupEnum.Micro;
                default:
                    return NutrientGroupEnum.Other;
            }
        }

        /// <summary>
        /// Four statuses have explicit cases. Recommended has no case of its own and is produced by
        /// the default branch.
        /// </summary>
        public static OperationStatusEnum Convert(this fmx201403.OperationStatusEnum enm)
        {
            switch (enm)
            {
                case fmx201403.OperationStatusEnum.Cancelled:
                    return OperationStatusEnum.Cancelled;
                case fmx201403.OperationStatusEnum.Completed:
                    return OperationStatusEnum.Completed;
                case fmx201403.OperationStatusEnum.InProgress:
                    return OperationStatusEnum.InProgress;
                case fmx201403.OperationStatusEnum.Planned:
                    return OperationStatusEnum.Planned;
                default:
                    // Any value outside the five named statuses also lands here, so an unexpected
                    // old status reads as Recommended after conversion.
                    return OperationStatusEnum.Recommended;
            }
        }

        /// <summary>
        /// Each named pesticide type maps to the new member of the same name. Only the last member
        /// relies on the default branch.
        /// </summary>
        public static PesticideTypeEnum Convert(this fmx201403.PesticideTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201403.PesticideTypeEnum.Acaricide:
                    return PesticideTypeEnum.Acaricide;
                case fmx201403.PesticideTypeEnum.Adjuvant:
                    return PesticideTypeEnum.Adjuvant;
                case fmx201403.PesticideTypeEnum.Algaecide:
                    return PesticideTypeEnum.Algaecide;
                case fmx201403.PesticideTypeEnum.AnimalRepellent:
                    return PesticideTypeEnum.AnimalRepellent;
                case fmx201403.PesticideTypeEnum.Bactericide:
                    return PesticideTypeEnum.Bactericide;
                case fmx201403.PesticideTypeEnum.BirdRepellent:
                    return PesticideTypeEnum.BirdRepellent;
                case fmx201403.PesticideTypeEnum.BirdToxicant:
                    return PesticideTypeEnum.BirdToxicant;
                case fmx201403.PesticideTypeEnum.Desiccant:
                    return PesticideTypeEnum.Desiccant;
                case fmx201403.PesticideTypeEnum.Fungicide:
                    return PesticideTypeEnum.Fungicide;
                case fmx201403.PesticideTypeEnum.Herbicide:
                    return PesticideTypeEnum.Herbicide;
                case fmx201403.PesticideTypeEnum.Insecticide:
                    return PesticideTypeEnum.Insecticide;
                case fmx201403.PesticideTypeEnum.Molluscicide:
                    return PesticideTypeEnum.Molluscicide;
                case fmx201403.PesticideTypeEnum.Nematicide:
                    return PesticideTypeEnum.Nematicide;
                case fmx201403.PesticideTypeEnum.Other:
                    return PesticideTypeEnum.Other;
                case fmx201403.PesticideTypeEnum.PlantGrowthRegulator:
                    return PesticideTypeEnum.PlantGrowthRegulator;
                case fmx201403.PesticideTypeEnum.PruningPaint:
                    return PesticideTypeEnum.PruningPaint;
                case fmx201403.PesticideTypeEnum.Rodenticide:
                    return PesticideTypeEnum.Rodenticide;
                // The default is shared, so any old value with no case is converted to
                // SeedTreatment instead of failing. This includes an integer cast that names no
                // member.
                default: // SeedTreatment
                    return PesticideTypeEnum.SeedTreatment;
            }
        }

        /// <summary>
        /// Uses the same null handling as the crop type overload: null maps to null, and Value is
        /// read only after that check.
        /// </summary>
        public static ProvinceEnum201501? Convert(this fmx201403.ProvinceEnum201403? enm)
        {
            if (enm == null)
                return null;

            // Every case label is distinct, so the order of cases does not change the result. The
            // first group runs from AB to YT, and the second from AL to WY.
            switch (enm.Value)
            {
                case fmx201403.ProvinceEnum201403.AB:
                        return ProvinceEnum201501.AB;
                case fmx201403.ProvinceEnum201403.BC:
                        return ProvinceEnum201501.BC;
                case fmx201403.ProvinceEnum201403.MB:
                        return ProvinceEnum201501.MB;
                case fmx201403.ProvinceEnum201403.NB:
                        return ProvinceEnum201501.NB;
                case fmx201403.ProvinceEnum201403.NL:
                        return ProvinceEnum201501.NL;
                case fmx201403.ProvinceEnum201403.NS:
                        return ProvinceEnum201501.NS;
                case fmx201403.ProvinceEnum201403.NT:
                        return ProvinceEnum201501.NT;
                case fmx201403.ProvinceEnum201403.NU:
                        return ProvinceEnum201501.NU;
                case fmx201403.ProvinceEnum201403.ON:
                        return ProvinceEnum201501.ON;
                case fmx201403.ProvinceEnum201403.PE:
                        return ProvinceEnum201501.PE;
                case fmx201403.ProvinceEnum201403.QC:
                        return ProvinceEnum201501.QC;
                case fmx201403.ProvinceEnum201403.SK:
                        return ProvinceEnum201501.SK;
                case fmx201403.ProvinceEnum201403.YT:
                        return ProvinceEnum201501.YT;
                case fmx201403.ProvinceEnum201403.AL:
                        return ProvinceEnum201501.AL;
                case fmx201403.ProvinceEnum201403.AK:
                        return ProvinceEnum201501.AK;
                case fmx201403.ProvinceEnum201403.AZ:
                        return ProvinceEnum201501.AZ;
                case fmx201403.ProvinceEnum201403.AR:
                        return ProvinceEnum201501.AR;
                case fmx201403.ProvinceEnum201403.CA:
                        return ProvinceEnum201501.CA;
                case fmx201403.ProvinceEnum201403.CO:
                        return ProvinceEnum201501.CO;
                case fmx201403.ProvinceEnum201403.CT:
                        return ProvinceEnum201501.CT;
                case fmx201403.ProvinceEnum201403.DE:
                        return ProvinceEnum201501.DE;
                case fmx201403.ProvinceEnum201403.FL:
                        return ProvinceEnum201501.FL;
                case fmx201403.ProvinceEnum201403.GA:
                        return ProvinceEnum201501.GA;
                case fmx201403.ProvinceEnum201403.HI:
                        return ProvinceEnum201501.HI;
                case fmx201403.ProvinceEnum201403.ID:
                        return ProvinceEnum201501.ID;
                case fmx201403.ProvinceEnum201403.IL:
                        return ProvinceEnum201501.IL;
                case fmx201403.ProvinceEnum201403.IN:
                        return ProvinceEnum201501.IN;
                case fmx201403.ProvinceEnum201403.IA:
                        return ProvinceEnum201501.IA;
                case fmx201403.ProvinceEnum201403.KS:
                        return ProvinceEnum201501.KS;
                case fmx201403.ProvinceEnum201403.KY:
                        return ProvinceEnum201501.KY;
                case fmx201403.ProvinceEnum201403.LA:
                        return ProvinceEnum201501.LA;
                case fmx201403.ProvinceEnum201403.ME:
                        return ProvinceEnum201501.ME;
                case fmx201403.ProvinceEnum201403.MD:
                        return ProvinceEnum201501.MD;
                case fmx201403.ProvinceEnum201403.MA:
                        return ProvinceEnum201501.MA;
                case fmx201403.ProvinceEnum201403.MI:
                        return ProvinceEnum201501.MI;
                case fmx201403.ProvinceEnum201403.MN:
                        return ProvinceEnum201501.MN;
                case fmx201403.ProvinceEnum201403.MS:
                        return ProvinceEnum201501.MS;
                case fmx201403.ProvinceEnum201403.MO:
                        return ProvinceEnum201501.MO;
                case fmx201403.ProvinceEnum201403.MT:
                        return ProvinceEnum201501.MT;
                case fmx201403.ProvinceEnum201403.NE:
                        return ProvinceEnum201501.NE;
                case fmx201403.ProvinceEnum201403.NV:
                        return ProvinceEnum201501.NV;
                case fmx201403.ProvinceEnum201403.NH:
                        return ProvinceEnum201501.NH;
                case fmx201403.ProvinceEnum201403.NJ:
                        return ProvinceEnum201501.NJ;
                case fmx201403.ProvinceEnum201403.NM:
                        return ProvinceEnum201501.NM;
                case fmx201403.ProvinceEnum201403.NY:
                        return ProvinceEnum201501.NY;
                case fmx201403.ProvinceEnum201403.NC:
                        return ProvinceEnum201501.NC;
                case fmx201403.ProvinceEnum201403.ND:
                        return ProvinceEnum201501.ND;
                case fmx201403.ProvinceEnum201403.OH:
                        return ProvinceEnum201501.OH;
                case fmx201403.ProvinceEnum201403.OK:
                        return ProvinceEnum201501.OK;
                case fmx201403.ProvinceEnum201403.OR:
                        return ProvinceEnum201501.OR;
                case fmx201403.ProvinceEnum201403.PA:
                        return ProvinceEnum201501.PA;
                case fmx201403.ProvinceEnum201403.RI:
                        return ProvinceEnum201501.RI;
                case fmx201403.ProvinceEnum201403.SC:
                        return ProvinceEnum201501.SC;
                case fmx201403.ProvinceEnum201403.SD:
                        return ProvinceEnum201501.SD;
                case fmx201403.ProvinceEnum201403.TN:
                        return ProvinceEnum201501.TN;
                case fmx201403.ProvinceEnum201403.TX:
                        return ProvinceEnum201501.TX;
                case fmx201403.ProvinceEnum201403.UT:
                        return ProvinceEnum201501.UT;
                case fmx201403.ProvinceEnum201403.VT:
                        return ProvinceEnum201501.VT;
                case fmx201403.ProvinceEnum201403.VI:
                        return ProvinceEnum201501.VI;
                case fmx201403.ProvinceEnum201403.WA:
                        return ProvinceEnum201501.WA;
                case fmx201403.ProvinceEnum201403.WV:
                        return ProvinceEnum201501.WV;
                case fmx201403.ProvinceEnum201403.WI:
                        return ProvinceEnum201501.WI;
                case fmx201403.ProvinceEnum201403.WY:
                        return ProvinceEnum201501.WY;
            }
            // A non-null code with no case returns null, the same as a null input, so a caller
            // cannot tell an unmapped code from a missing one. For example, a value cast from an
            // integer that names no member reaches this line.
            return null;

        }
    }
}
