/*
 * Translates fmx201503 enum values to their fmx201601 counterparts by member name, with one switch
 * per enum. Each case names both members, so the mapping does not depend on the numeric values
 * matching between the two versions. The non-nullable methods send every value not named in a case
 * to one fixed target member through their default branch, so even an undefined value cast from an
 * integer yields a valid member. The two nullable methods instead return null, both for a null
 * input and for any value without a case. Adding a member to both enums therefore needs a matching
 * case here, or it converts to that fallback or to null.
 */
namespace FMProXml.fmx201601
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Only Add is tested. Every other value becomes Remove, including Remove itself and any
        /// integer cast to the enum; for example, (fmx201503.AdjustmentType)7 converts to Remove.
        /// </summary>
        public static AdjustmentType Convert(this fmx201503.AdjustmentType enm)
        {
            switch (enm)
            {
                case fmx201503.AdjustmentType.Add: return AdjustmentType.Add;
                default: return AdjustmentType.Remove;
            }
        }

        /// <summary>
        /// Null stays null. Annual and Perennial map to the members of the same name. Any other
        /// present value also yields null rather than a default member, so the caller cannot tell
        /// it from a missing crop type.
        /// </summary>
        public static CropTypeEnum201601? Convert(this fmx201503.CropTypeEnum201503? enm)
        {
            if (!enm.HasValue)
                return null;

            switch (enm.Value)
            {
                case fmx201503.CropTypeEnum201503.Annual: return CropTypeEnum201601.Annual;
                case fmx201503.CropTypeEnum201503.Perennial: return CropTypeEnum201601.Perennial;
                default: return null;
            }
        }

        /// <summary>
        /// Only A and L are checked. P is the default, so P and any value with no case both end up
        /// as P.
        /// </summary>
        public static GISFeatureTypeEnum Convert(this fmx201503.GISFeatureTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201503.GISFeatureTypeEnum.A: return GISFeatureTypeEnum.A;
                case fmx201503.GISFeatureTypeEnum.L: return GISFeatureTypeEnum.L;
                default: return GISFeatureTypeEnum.P;
            }
        }

        /// <summary>
        /// Macro and Micro are matched by name. Other has no case of its own and reaches Other
        /// through the default branch, together with every unlisted value.
        /// </summary>
        public static NutrientGroupEnum Convert(this fmx201503.NutrientGroupEnum enm)
        {
            switch (enm)
            {
                case fmx201503.NutrientGroupEnum.Macro: return NutrientGroupEnum.Macro;
                case fmx201503.NutrientGroupEnum.Micro: return NutrientGroupEnum.Micro;
                default: return NutrientGroupEnum.Other;
            }
        }

        /// <summary>
        /// Four statuses have explicit cases. Recommended is reached through the default branch, so
        /// Planned maps to Planned, while Recommended and any undefined value such as
        /// (fmx201503.OperationStatusEnum)42 both map to Recommended.
        /// </summary>
        public static OperationStatusEnum Convert(this fmx201503.OperationStatusEnum enm)
        {
            switch (enm)
            {
                case fmx201503.OperationStatusEnum.Cancelled: return OperationStatusEnum.Cancelled;
                case fmx201503.OperationStatusEnum.Completed: return OperationStatusEnum.Completed;
                case fmx201503.OperationStatusEnum.InProgress: return OperationStatusEnum.InProgress;
                case fmx201503.OperationStatusEnum.Planned: return OperationStatusEnum.Planned;
                default: return OperationStatusEnum.Recommended;
            }
        }

        /// <summary>
        /// Seventeen types are named in cases, and SeedTreatment is the default. A new member added
        /// to both enums without its own case here would therefore convert to SeedTreatment with no
        /// error.
        /// </summary>
        public static PesticideTypeEnum Convert(this fmx201503.PesticideTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201503.PesticideTypeEnum.Acaricide: return PesticideTypeEnum.Acaricide;
                case fmx201503.PesticideTypeEnum.Adjuvant: return PesticideTypeEnum.Adjuvant;
                case fmx201503.PesticideTypeEnum.Algaecide: return PesticideTypeEnum.Algaecide;
                case fmx201503.PesticideTypeEnum.AnimalRepellent: return PesticideTypeEnum.AnimalRepellent;
                case fmx201503.PesticideTypeEnum.Bactericide: return PesticideTypeEnum.Bactericide;
                case fmx201503.PesticideTypeEnum.BirdRepellent: return PesticideTypeEnum.BirdRepellent;
                case fmx201503.PesticideTypeEnum.BirdToxicant: return PesticideTypeEnum.BirdToxicant;
                case fmx201503.PesticideTypeEnum.Desiccant: return PesticideTypeEnum.Desiccant;
                case fmx201503.PesticideTypeEnum.Fungicide: return PesticideTypeEnum.Fungicide;
                case fmx201503.PesticideTypeEnum.Herbicide: return PesticideTypeEnum.Herbicide;
                case fmx201503.PesticideTypeEnum.Insecticide: return PesticideTypeEnum.Insecticide;
                case fmx201503.PesticideTypeEnum.Molluscicide: return PesticideTypeEnum.Molluscicide;
                case fmx201503.PesticideTypeEnum.Nematicide: return PesticideTypeEnum.Nematicide;
                case fmx201503.PesticideTypeEnum.Other: return PesticideTypeEnum.Other;
                case fmx201503.PesticideTypeEnum.PlantGrowthRegulator: return PesticideTypeEnum.PlantGrowthRegulator;
                case fmx201503.PesticideTypeEnum.PruningPaint: return PesticideTypeEnum.PruningPaint;
                case fmx201503.PesticideTypeEnum.Rodenticide: return PesticideTypeEnum.Rodenticide;
                default: return PesticideTypeEnum.SeedTreatment;
            }
        }

        /// <summary>
        /// Null input returns null. The 63 cases map each code to the member of the same name. A
        /// value with no case, for example one cast from an integer outside the enum, returns null
        /// rather than a fallback member, unlike the non-nullable methods above.
        /// </summary>
        public static ProvinceEnum201601? Convert(this fmx201503.ProvinceEnum201503? enm)
        {
            if (!enm.HasValue)
                return null;

            switch (enm.Value)
            {
                case fmx201503.ProvinceEnum201503.AB: return ProvinceEnum201601.AB;
                case fmx201503.ProvinceEnum201503.BC: return ProvinceEnum201601.BC;
                case fmx201503.ProvinceEnum201503.MB: return ProvinceEnum201601.MB;
                case fmx201503.ProvinceEnum201503.NB: return ProvinceEnum201601.NB;
                case fmx201503.ProvinceEnum201503.NL: return ProvinceEnum201601.NL;
                case fmx201503.ProvinceEnum201503.NS: return ProvinceEnum201601.NS;
                case fmx201503.ProvinceEnum201503.NT: return ProvinceEnum201601.NT;
                case fmx201503.ProvinceEnum201503.NU: return ProvinceEnum201601.NU;
                case fmx201503.ProvinceEnum201503.ON: return ProvinceEnum201601.ON;
                case fmx201503.ProvinceEnum201503.PE: return ProvinceEnum201601.PE;
                case fmx201503.ProvinceEnum201503.QC: return ProvinceEnum201601.QC;
                case fmx201503.ProvinceEnum201503.SK: return ProvinceEnum201601.SK;
                case fmx201503.ProvinceEnum201503.YT: return ProvinceEnum201601.YT;
                case fmx201503.ProvinceEnum201503.AL: return ProvinceEnum201601.AL;
                case fmx201503.ProvinceEnum201503.AK: return ProvinceEnum201601.AK;
                case fmx201503.ProvinceEnum201503.AZ: return ProvinceEnum201601.AZ;
                case fmx201503.ProvinceEnum201503.AR: return ProvinceEnum201601.AR;
                case fmx201503.ProvinceEnum201503.CA: return ProvinceEnum201601.CA;
                case fmx201503.ProvinceEnum201503.CO: return ProvinceEnum201601.CO;
                case fmx201503.ProvinceEnum201503.CT: return ProvinceEnum201601.CT;
                case fmx201503.ProvinceEnum201503.DE: return ProvinceEnum201601.DE;
                case fmx201503.ProvinceEnum201503.FL: return ProvinceEnum201601.FL;
                case fmx201503.ProvinceEnum201503.GA: return ProvinceEnum201601.GA;
                case fmx201503.ProvinceEnum201503.HI: return ProvinceEnum201601.HI;
                case fmx201503.ProvinceEnum201503.ID: return ProvinceEnum201601.ID;
                case fmx201503.ProvinceEnum201503.IL: return ProvinceEnum201601.IL;
                case fmx201503.ProvinceEnum201503.IN: return ProvinceEnum201601.IN;
                case fmx201503.ProvinceEnum201503.IA: return ProvinceEnum201601.IA;
                case fmx201503.ProvinceEnum201503.KS: return ProvinceEnum201601.KS;
                case fmx201503.ProvinceEnum201503.KY: return ProvinceEnum201601.KY;
                case fmx201503.ProvinceEnum201503.LA: return ProvinceEnum201601.LA;
                case fmx201503.ProvinceEnum201503.ME: return ProvinceEnum201601.ME;
                case fmx201503.ProvinceEnum201503.MD: return ProvinceEnum201601.MD;
                case fmx201503.ProvinceEnum201503.MA: return ProvinceEnum201601.MA;
                case fmx201503.ProvinceEnum201503.MI: return ProvinceEnum201601.MI;
                case fmx201503.ProvinceEnum201503.MN: return ProvinceEnum201601.MN;
                case fmx201503.ProvinceEnum201503.MS: return ProvinceEnum201601.MS;
                case fmx201503.ProvinceEnum201503.MO: return ProvinceEnum201601.MO;
                case fmx201503.ProvinceEnum201503.MT: return ProvinceEnum201601.MT;
                case fmx201503.ProvinceEnum201503.NE: return ProvinceEnum201601.NE;
                case fmx201503.ProvinceEnum201503.NV: return ProvinceEnum201601.NV;
                case fmx201503.ProvinceEnum201503.NH: return ProvinceEnum201601.NH;
                case fmx201503.ProvinceEnum201503.NJ: return ProvinceEnum201601.NJ;
                case fmx201503.ProvinceEnum201503.NM: return ProvinceEnum201601.NM;
                case fmx201503.ProvinceEnum201503.NY: return ProvinceEnum201601.NY;
                case fmx201503.ProvinceEnum201503.NC: return ProvinceEnum201601.NC;
                case fmx201503.ProvinceEnum201503.ND: return ProvinceEnum201601.ND;
                case fmx201503.ProvinceEnum201503.OH: return ProvinceEnum201601.OH;
                case fmx201503.ProvinceEnum201503.OK: return ProvinceEnum201601.OK;
                case fmx201503.ProvinceEnum201503.OR: return ProvinceEnum201601.OR;
                case fmx201503.ProvinceEnum201503.PA: return ProvinceEnum201601.PA;
                case fmx201503.ProvinceEnum201503.RI: return ProvinceEnum201601.RI;
                case fmx201503.ProvinceEnum201503.SC: return ProvinceEnum201601.SC;
                case fmx201503.ProvinceEnum201503.SD: return ProvinceEnum201601.SD;
                case fmx201503.ProvinceEnum201503.TN: return ProvinceEnum201601.TN;
                case fmx201503.ProvinceEnum201503.TX: return ProvinceEnum201601.TX;
                case fmx201503.ProvinceEnum201503.UT: return ProvinceEnum201601.UT;
                case fmx201503.ProvinceEnum201503.VT: return ProvinceEnum201601.VT;
                case fmx201503.ProvinceEnum201503.VI: return ProvinceEnum201601.VI;
                case fmx201503.ProvinceEnum201503.WA: return ProvinceEnum201601.WA;
                case fmx201503.ProvinceEnum201503.WV: return ProvinceEnum201601.WV;
                case fmx201503.ProvinceEnum201503.WI: return ProvinceEnum201601.WI;
                case fmx201503.ProvinceEnum201503.WY: return ProvinceEnum201601.WY;
                default: return null;
            }
        }
    }
}
