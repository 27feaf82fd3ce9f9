/*
 * Translates enum values of the fmx201601 schema into the same-named members of fmx201602 using
 * switch statements, with one Convert overload per enum. The non-nullable overloads have no error
 * path: any value not matched by a case, including a number cast to the enum that names no member,
 * lands on the default branch, which returns a fixed member of the target type. The two nullable
 * overloads instead return null both for a null input and for any unmatched value, so their
 * callers see null rather than a substituted member.
 */
using System;

namespace FMProXml.fmx201602
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Add is the only value checked; every other value, whether Remove or an undefined number,
        /// becomes Remove. For example, (fmx201601.AdjustmentType)7 converts to
        /// AdjustmentType.Remove.
        /// </summary>
        public static AdjustmentType Convert(this fmx201601.AdjustmentType enm)
        {
            switch (enm)
            {
                case fmx201601.AdjustmentType.Add: return AdjustmentType.Add;
                default: return AdjustmentType.Remove;
            }
        }

        /// <summary>
        /// Null in, null out. Annual and Perennial map across by name; any other value yields null
        /// rather than an exception, so an unrecognized crop type reads as absent.
        /// </summary>
        public static CropTypeEnum201602? Convert(this fmx201601.CropTypeEnum201601? enm)
        {
            // Returning early keeps the null case apart from the default branch below, although
            // both give null.
            if (enm == null)
            {
                return null;
            }

            // Switching on the nullable value compares it against each constant with lifted
            // equality; the check above means it always holds a value at this point.
            switch (enm)
            {
                case fmx201601.CropTypeEnum201601.Annual: return CropTypeEnum201602.Annual;
                case fmx201601.CropTypeEnum201601.Perennial: return CropTypeEnum201602.Perennial;
                default: return null;
            }
        }

        /// <summary>
        /// A and L are matched explicitly; P comes from the default branch, so it also absorbs any
        /// value outside the named members.
        /// </summary>
        public static GISFeatureTypeEnum Convert(this fmx201601.GISFeatureTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201601.GISFeatureTypeEnum.A: return GISFeatureTypeEnum.A;
                case fmx201601.GISFeatureTypeEnum.L: return GISFeatureTypeEnum.L;
                default: return GISFeatureTypeEnum.P;
            }
        }

        /// <summary>
        /// Macro and Micro are matched; Other is the default branch and therefore also receives any
        /// undefined value.
        /// </summary>
        public static NutrientGroupEnum Convert(this fmx201601.NutrientGroupEnum enm)
        {
            switch (enm)
            {
                case fmx201601.NutrientGroupEnum.Macro: return NutrientGroupEnum.Macro;
                case fmx201601.NutrientGroupEnum.Micro: return NutrientGroupEnum.Micro;
                default: return NutrientGroupEnum.Other;
            }
        }

        /// <summary>
        /// Four statuses are matched by name; Recommended is produced by the default branch, so an
        /// undefined status number also converts to Recommended.
        /// </summary>
        public static OperationStatusEnum Convert(this fmx201601.OperationStatusEnum enm)
        {
            switch (enm)
            {
                case fmx201601.OperationStatusEnum.Cancelled: return OperationStatusEnum.Cancelled;
                case fmx201601.OperationStatusEnum.Completed: return OperationStatusEnum.Completed;
                case fmx201601.OperationStatusEnum.InProgress: return OperationStatusEnum.InProgress;
                case fmx201601.OperationStatusEnum.Planned: return OperationStatusEnum.Planned;
                default: return OperationStatusEnum.Recommended;
            }
        }

        /// <summary>
        /// Seventeen types are matched by name and SeedTreatment comes from the default branch.
        /// Adding a member to either enum needs a new case here, or values of that member will come
        /// out as SeedTreatment.
        /// </summary>
        public static PesticideTypeEnum Convert(this fmx201601.PesticideTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201601.PesticideTypeEnum.Acaricide: return PesticideTypeEnum.Acaricide;
                case fmx201601.PesticideTypeEnum.Adjuvant: return PesticideTypeEnum.Adjuvant;
                case fmx201601.PesticideTypeEnum.Algaecide: return PesticideTypeEnum.Algaecide;
                case fmx201601.PesticideTypeEnum.AnimalRepellent: return PesticideTypeEnum.AnimalRepellent;
                case fmx201601.PesticideTypeEnum.Bactericide: return PesticideTypeEnum.Bactericide;
                case fmx201601.PesticideTypeEnum.BirdRepellent: return PesticideTypeEnum.BirdRepellent;
                case fmx201601.PesticideTypeEnum.BirdToxicant: return PesticideTypeEnum.BirdToxicant;
                case fmx201601.PesticideTypeEnum.Desiccant: return PesticideTypeEnum.Desiccant;
                case fmx201601.PesticideTypeEnum.Fungicide: return PesticideTypeEnum.Fungicide;
                case fmx201601.PesticideTypeEnum.Herbicide: return PesticideTypeEnum.Herbicide;
                case fmx201601.PesticideTypeEnum.Insecticide: return PesticideTypeEnum.Insecticide;
                case fmx201601.PesticideTypeEnum.Molluscicide: return PesticideTypeEnum.Molluscicide;
                case fmx201601.PesticideTypeEnum.Nematicide: return PesticideTypeEnum.Nematicide;
                case fmx201601.PesticideTypeEnum.Other: return PesticideTypeEnum.Other;
                case fmx201601.PesticideTypeEnum.PlantGrowthRegulator: return PesticideTypeEnum.PlantGrowthRegulator;
                case fmx201601.PesticideTypeEnum.PruningPaint: return PesticideTypeEnum.PruningPaint;
                case fmx201601.PesticideTypeEnum.Rodenticide: return PesticideTypeEnum.Rodenticide;
                // SeedTreatment has no case of its own; reaching this line only means no earlier
                // case matched.
                default: return PesticideTypeEnum.SeedTreatment;
            }
        }

        /// <summary>
        /// Null in, null out. Each listed two-letter code maps to the target member spelled the
        /// same way; a source value with no case here, such as any member of the source enum
        /// missing from this list, returns null.
        /// </summary>
        public static ProvinceEnum201602? Convert(this fmx201601.ProvinceEnum201601? enm)
        {
            if (enm == null)
            {
                return null;
            }

            switch (enm)
            {
                case fmx201601.ProvinceEnum201601.AB: return ProvinceEnum201602.AB;
                case fmx201601.ProvinceEnum201601.BC: return ProvinceEnum201602.BC;
                case fmx201601.ProvinceEnum201601.MB: return ProvinceEnum201602.MB;
                case fmx201601.ProvinceEnum201601.NB: return ProvinceEnum201602.NB;
                case fmx201601.ProvinceEnum201601.NL: return ProvinceEnum201602.NL;
                case fmx201601.ProvinceEnum201601.NS: return ProvinceEnum201602.NS;
                case fmx201601.ProvinceEnum201601.NT: return ProvinceEnum201602.NT;
                case fmx201601.ProvinceEnum201601.NU: return ProvinceEnum201602.NU;
                case fmx201601.ProvinceEnum201601.ON: return ProvinceEnum201602.ON;
                case fmx201601.ProvinceEnum201601.PE: return ProvinceEnum201602.PE;
                case fmx201601.ProvinceEnum201601.QC: return ProvinceEnum201602.QC;
                case fmx201601.ProvinceEnum201601.SK: return ProvinceEnum201602.SK;
                case fmx201601.ProvinceEnum201601.YT: return ProvinceEnum201602.YT;
                case fmx201601.ProvinceEnum201601.AL: return ProvinceEnum201602.AL;
                case fmx201601.ProvinceEnum201601.AK: return ProvinceEnum201602.AK;
                case fmx201601.ProvinceEnum201601.AZ: return ProvinceEnum201602.AZ;
                case fmx201601.ProvinceEnum201601.AR: return ProvinceEnum201602.AR;
                case fmx201601.ProvinceEnum201601.CA: return ProvinceEnum201602.CA;
                case fmx201601.ProvinceEnum201601.CO: return ProvinceEnum201602.CO;
                case fmx201601.ProvinceEnum201601.CT: return ProvinceEnum201602.CT;
                case fmx201601.ProvinceEnum201601.DE: return ProvinceEnum201602.DE;
                case fmx201601.ProvinceEnum201601.FL: return ProvinceEnum201602.FL;
                case fmx201601.ProvinceEnum201601.GA: return ProvinceEnum201602.GA;
                case fmx201601.ProvinceEnum201601.HI: return ProvinceEnum201602.HI;
                case fmx201601.ProvinceEnum201601.ID: return ProvinceEnum201602.ID;
                case fmx201601.ProvinceEnum201601.IL: return ProvinceEnum201602.IL;
                case fmx201601.ProvinceEnum201601.IN: return ProvinceEnum201602.IN;
                case fmx201601.ProvinceEnum201601.IA: return ProvinceEnum201602.IA;
                case fmx201601.ProvinceEnum201601.KS: return ProvinceEnum201602.KS;
                case fmx201601.ProvinceEnum201601.KY: return ProvinceEnum201602.KY;
                case fmx201601.ProvinceEnum201601.LA: return ProvinceEnum201602.LA;
                case fmx201601.ProvinceEnum201601.ME: return ProvinceEnum201602.ME;
                case fmx201601.ProvinceEnum201601.MD: return ProvinceEnum201602.MD;
                case fmx201601.ProvinceEnum201601.MA: return ProvinceEnum201602.MA;
                case fmx201601.ProvinceEnum201601.MI: return ProvinceEnum201602.MI;
                case fmx201601.ProvinceEnum201601.MN: return ProvinceEnum201602.MN;
                case fmx201601.ProvinceEnum201601.MS: return ProvinceEnum201602.MS;
                case fmx201601.ProvinceEnum201601.MO: return ProvinceEnum201602.MO;
                case fmx201601.ProvinceEnum201601.MT: return ProvinceEnum201602.MT;
                case fmx201601.ProvinceEnum201601.NE: return ProvinceEnum201602.NE;
                case fmx201601.ProvinceEnum201601.NV: return ProvinceEnum201602.NV;
                case fmx201601.ProvinceEnum201601.NH: return ProvinceEnum201602.NH;
                case fmx201601.ProvinceEnum201601.NJ: return ProvinceEnum201602.NJ;
                case fmx201601.ProvinceEnum201601.NM: return ProvinceEnum201602.NM;
                case fmx201601.ProvinceEnum201601.NY: return ProvinceEnum201602.NY;
                case fmx201601.ProvinceEnum201601.NC: return ProvinceEnum201602.NC;
                case fmx201601.ProvinceEnum201601.ND: return ProvinceEnum201602.ND;
                case fmx201601.ProvinceEnum201601.OH: return ProvinceEnum201602.OH;
                case fmx201601.ProvinceEnum201601.OK: return ProvinceEnum201602.OK;
                case fmx201601.ProvinceEnum201601.OR: return ProvinceEnum201602.OR;
                case fmx201601.ProvinceEnum201601.PA: return ProvinceEnum201602.PA;
                case fmx201601.ProvinceEnum201601.RI: return ProvinceEnum201602.RI;
                case fmx201601.ProvinceEnum201601.SC: return ProvinceEnum201602.SC;
                case fmx201601.ProvinceEnum201601.SD: return ProvinceEnum201602.SD;
                case fmx201601.ProvinceEnum201601.TN: return ProvinceEnum201602.TN;
                case fmx201601.ProvinceEnum201601.TX: return ProvinceEnum201602.TX;
                case fmx201601.ProvinceEnum201601.UT: return ProvinceEnum201602.UT;
                case fmx201601.ProvinceEnum201601.VT: return ProvinceEnum201602.VT;
                case fmx201601.ProvinceEnum201601.VI: return ProvinceEnum201602.VI;
                case fmx201601.ProvinceEnum201601.WA: return ProvinceEnum201602.WA;
                case fmx201601.ProvinceEnum201601.WV: return ProvinceEnum201602.WV;
                case fmx201601.ProvinceEnum201601.WI: return ProvinceEnum201602.WI;
                case fmx201601.ProvinceEnum201601.WY: return ProvinceEnum201602.WY;
                // Unmatched codes give null instead of a default member, unlike the non-nullable
                // overloads in this class.
                default: return null;
            }
        }
    }
}
