/*
 * Translates enumeration values from the fmx201602 schema to their fmx201701 counterparts, with
 * one Convert overload per enum. Each overload is a switch that matches members by name and never
 * casts the numeric value across, so a reordering of either enum does not shift the mapping. The
 * non-nullable overloads send every value without a case to a fixed fallback member. The two
 * nullable overloads pass null through and return null for values they do not list.
 */
using System;
using FMProXml.fmx201602;
using FMProXml.fmx201701;

namespace FMProXml.fmx201701
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Only Add is matched explicitly. Remove, and any integer cast to the enum that has no
        /// named member, come out as Remove.
        /// </summary>
        public static AdjustmentType Convert(this FMProXml.fmx201602.AdjustmentType enm)
        {
            switch (enm)
            {
                case FMProXml.fmx201602.AdjustmentType.Add:
                    return AdjustmentType.Add;
                default:
                    return AdjustmentType.Remove;
            }
        }
        /// <summary>
        /// In this nullable overload an absent crop type stays absent rather than taking a default.
        /// For example, Annual gives Annual, null gives null, and any value other than Annual or
        /// Perennial gives null rather than a guessed member.
        /// </summary>
        public static CropTypeEnum201701? Convert(this CropTypeEnum201602? enm)
        {
            if (enm == null) { return null; }

            // The switch reads Value only after the null check, because reading Value of an empty
            // nullable throws InvalidOperationException.
            switch (enm.Value)
            {
                case CropTypeEnum201602.Annual:
                    return CropTypeEnum201701.Annual;
                case CropTypeEnum201602.Perennial:
                    return CropTypeEnum201701.Perennial;
                default:
                    return null;
            }
        }
        /// <summary>
        /// A and L are matched by name, and P is the fallback, so both P and any unmatched value
        /// give P.
        /// </summary>
        public static GISFeatureTypeEnum Convert(this FMProXml.fmx201602.GISFeatureTypeEnum enm)
        {
            switch (enm)
            {
                // Example: the old L returns the new L, while an old P misses both cases and
                // reaches the default branch, which still yields P.
                case FMProXml.fmx201602.GISFeatureTypeEnum.A:
                    return GISFeatureTypeEnum.A;
                case FMProXml.fmx201602.GISFeatureTypeEnum.L:
                    return GISFeatureTypeEnum.L;
                default:
                    return GISFeatureTypeEnum.P;
            }
        }
        /// <summary>
        /// Macro and Micro map by name; every other value, Other included, lands on Other through
        /// the default branch.
        /// </summary>
        public static NutrientGroupEnum Convert(this FMProXml.fmx201602.NutrientGroupEnum enm)
        {
            switch (enm)
            {
                case FMProXml.fmx201602.NutrientGroupEnum.Macro:
                    return NutrientGroupEnum.Macro;
                case FMProXml.fmx201602.NutrientGroupEnum.Micro:
                    return NutrientGroupEnum.Micro;
                default:
                    return NutrientGroupEnum.Other;
            }
        }
        /// <summary>
        /// Four statuses are matched explicitly. Recommended is produced only by the default
        /// branch, which also absorbs any value without a case.
        /// </summary>
        public static OperationStatusEnum Convert(this FMProXml.fmx201602.OperationStatusEnum enm)
        {
            switch (enm)
            {
                // Example: an old Cancelled returns the new Cancelled, and an old Recommended
                // skips all four cases and returns Recommended from the default branch.
                case FMProXml.fmx201602.OperationStatusEnum.Cancelled:
                    return OperationStatusEnum.Cancelled;
                case FMProXml.fmx201602.OperationStatusEnum.Completed:
                    return OperationStatusEnum.Completed;
                case FMProXml.fmx201602.OperationStatusEnum.InProgress:
                    return OperationStatusEnum.InProgress;
                case FMProXml.fmx201602.OperationStatusEnum.Planned:
                    return OperationStatusEnum.Planned;
                default:
                    return OperationStatusEnum.Recommended;
            }
        }
        /// <summary>
        /// Maps each listed pesticide type to the member of the same name. SeedTreatment has no
        /// case of its own and is produced by the default branch, so a value with no case also
        /// becomes SeedTreatment rather than Other.
        /// </summary>
        public static PesticideTypeEnum Convert(this FMProXml.fmx201602.PesticideTypeEnum enm)
        {
            switch (enm)
            {
                case FMProXml.fmx201602.PesticideTypeEnum.Acaricide:
                    return PesticideTypeEnum.Acaricide;
                case FMProXml.fmx201602.PesticideTypeEnum.Adjuvant:
                    return PesticideTypeEnum.Adjuvant;
                case FMProXml.fmx201602.PesticideTypeEnum.Algaecide:
                    return PesticideTypeEnum.Algaecide;
                case FMProXml.fmx201602.PesticideTypeEnum.AnimalRepellent:
                    return PesticideTypeEnum.AnimalRepellent;
                case FMProXml.fmx201602.PesticideTypeEnum.Bactericide:
                    return PesticideTypeEnum.Bactericide;
                case FMProXml.fmx201602.PesticideTypeEnum.BirdRepellent:
                    return PesticideTypeEnum.BirdRepellent;
                case FMProXml.fmx201602.PesticideTypeEnum.BirdToxicant:
                    return PesticideTypeEnum.BirdToxicant;
                case FMProXml.fmx201602.PesticideTypeEnum.Desiccant:
                    return PesticideTypeEnum.Desiccant;
                case FMProXml.fmx201602.PesticideTypeEnum.Fungicide:
                    return PesticideTypeEnum.Fungicide;
                case FMProXml.fmx201602.PesticideTypeEnum.Herbicide:
                    return PesticideTypeEnum.Herbicide;
                case FMProXml.fmx201602.PesticideTypeEnum.Insecticide:
                    return PesticideTypeEnum.Insecticide;
                case FMProXml.fmx201602.PesticideTypeEnum.Molluscicide:
                    return PesticideTypeEnum.Molluscicide;
                case FMProXml.fmx201602.PesticideTypeEnum.Nematicide:
                    return PesticideTypeEnum.Nematicide;
                // Other is matched explicitly here, so it stays Other; only values named nowhere
                // in this switch fall through to SeedTreatment.
                case FMProXml.fmx201602.PesticideTypeEnum.Other:
                    return PesticideTypeEnum.Other;
                case FMProXml.fmx201602.PesticideTypeEnum.PlantGrowthRegulator:
                    return PesticideTypeEnum.PlantGrowthRegulator;
                case FMProXml.fmx201602.PesticideTypeEnum.PruningPaint:
                    return PesticideTypeEnum.PruningPaint;
                case FMProXml.fmx201602.PesticideTypeEnum.Rodenticide:
                    return PesticideTypeEnum.Rodenticide;
                default:
                    return PesticideTypeEnum.SeedTreatment;
            }
        }
        /// <summary>
        /// Maps region codes to the member with the identical name, listing the Canadian provinces
        /// and territories first and then the US two-letter codes. Null input and any code without
        /// a case both give null, so an unknown region is dropped rather than replaced with a
        /// different one.
        /// </summary>
        public static ProvinceEnum201701? Convert(this ProvinceEnum201602? enm)
        {
            // Null short-circuits here, before Value is read in the switch.
            if (enm == null) { return null; }

            switch (enm.Value)
            {
                // The Canadian province and territory codes are listed first, each mapped to
                // itself.
                case ProvinceEnum201602.AB:
                    return ProvinceEnum201701.AB;
                case ProvinceEnum201602.BC:
                    return ProvinceEnum201701.BC;
                case ProvinceEnum201602.MB:
                    return ProvinceEnum201701.MB;
                case ProvinceEnum201602.NB:
                    return ProvinceEnum201701.NB;
                case ProvinceEnum201602.NL:
                    return ProvinceEnum201701.NL;
                case ProvinceEnum201602.NS:
                    return ProvinceEnum201701.NS;
                case ProvinceEnum201602.NT:
                    return ProvinceEnum201701.NT;
                case ProvinceEnum201602.NU:
                    return ProvinceEnum201701.NU;
                case ProvinceEnum201602.ON:
                    return ProvinceEnum201701.ON;
                case ProvinceEnum201602.PE:
                    return ProvinceEnum201701.PE;
                case ProvinceEnum201602.QC:
                    return ProvinceEnum201701.QC;
                case ProvinceEnum201602.SK:
                    return ProvinceEnum201701.SK;
                case ProvinceEnum201602.YT:
                    return ProvinceEnum201701.YT;
                // From this case on, the codes are US two-letter codes, each mapped to the new
                // member with the same name.
                case ProvinceEnum201602.AL:
                    return ProvinceEnum201701.AL;
                case ProvinceEnum201602.AK:
                    return ProvinceEnum201701.AK;
                case ProvinceEnum201602.AZ:
                    return ProvinceEnum201701.AZ;
                case ProvinceEnum201602.AR:
                    return ProvinceEnum201701.AR;
                case ProvinceEnum201602.CA:
                    return ProvinceEnum201701.CA;
                case ProvinceEnum201602.CO:
                    return ProvinceEnum201701.CO;
                case ProvinceEnum201602.CT:
                    return ProvinceEnum201701.CT;
                case ProvinceEnum201602.DE:
                    return ProvinceEnum201701.DE;
                case ProvinceEnum201602.FL:
                    return ProvinceEnum201701.FL;
                case ProvinceEnum201602.GA:
                    return ProvinceEnum201701.GA;
                case ProvinceEnum201602.HI:
                    return ProvinceEnum201701.HI;
                case ProvinceEnum201602.ID:
                    return ProvinceEnum201701.ID;
                case ProvinceEnum201602.IL:
                    return ProvinceEnum201701.IL;
                case ProvinceEnum201602.IN:
                    return ProvinceEnum201701.IN;
                case ProvinceEnum201602.IA:
                    return ProvinceEnum201701.IA;
                case ProvinceEnum201602.KS:
                    return ProvinceEnum201701.KS;
                case ProvinceEnum201602.KY:
                    return ProvinceEnum201701.KY;
                case ProvinceEnum201602.LA:
                    return ProvinceEnum201701.LA;
                case ProvinceEnum201602.ME:
                    return ProvinceEnum201701.ME;
                case ProvinceEnum201602.MD:
                    return ProvinceEnum201701.MD;
                case ProvinceEnum201602.MA:
                    return ProvinceEnum201701.MA;
                case ProvinceEnum201602.MI:
                    return ProvinceEnum201701.MI;
                case ProvinceEnum201602.MN:
                    return ProvinceEnum201701.MN;
                case ProvinceEnum201602.MS:
                    return ProvinceEnum201701.MS;
                case ProvinceEnum201602.MO:
                    return ProvinceEnum201701.MO;
                case ProvinceEnum201602.MT:
                    return ProvinceEnum201701.MT;
                case ProvinceEnum201602.NE:
                    return ProvinceEnum201701.NE;
                case ProvinceEnum201602.NV:
                    return ProvinceEnum201701.NV;
                case ProvinceEnum201602.NH:
                    return ProvinceEnum201701.NH;
                case ProvinceEnum201602.NJ:
                    return ProvinceEnum201701.NJ;
                case ProvinceEnum201602.NM:
                    return ProvinceEnum201701.NM;
                case ProvinceEnum201602.NY:
                    return ProvinceEnum201701.NY;
                case ProvinceEnum201602.NC:
                    return ProvinceEnum201701.NC;
                case ProvinceEnum201602.ND:
                    return ProvinceEnum201701.ND;
                case ProvinceEnum201602.OH:
                    return ProvinceEnum201701.OH;
                case ProvinceEnum201602.OK:
                    return ProvinceEnum201701.OK;
                case ProvinceEnum201602.OR:
                    return ProvinceEnum201701.OR;
                case ProvinceEnum201602.PA:
                    return ProvinceEnum201701.PA;
                case ProvinceEnum201602.RI:
                    return ProvinceEnum201701.RI;
                case ProvinceEnum201602.SC:
                    return ProvinceEnum201701.SC;
                case ProvinceEnum201602.SD:
                    return ProvinceEnum201701.SD;
                case ProvinceEnum201602.TN:
                    return ProvinceEnum201701.TN;
                case ProvinceEnum201602.TX:
                    return ProvinceEnum201701.TX;
                case ProvinceEnum201602.UT:
                    return ProvinceEnum201701.UT;
                case ProvinceEnum201602.VT:
                    return ProvinceEnum201701.VT;
                case ProvinceEnum201602.VI:
                    return ProvinceEnum201701.VI;
                case ProvinceEnum201602.WA:
                    return ProvinceEnum201701.WA;
                case ProvinceEnum201602.WV:
                    return ProvinceEnum201701.WV;
                case ProvinceEnum201602.WI:
                    return ProvinceEnum201701.WI;
                case ProvinceEnum201602.WY:
                    return ProvinceEnum201701.WY;
                // Any code not listed, including an integer cast to the enum with no named member,
                // returns null, so callers see a missing region instead of a substituted one.
                default:
                    return null;
            }
        }
    }
}
