/*
 * Maps each fmx 2014-01 enumeration onto its fmx 2014-02 counterpart with one extension method
 * named Convert per source type, so callers write oldValue.Convert() and the compiler picks the
 * overload from the old value's static type. Every method is a switch that pairs an old member
 * with the new member of the same name, and its default branch decides what happens to a value
 * that no case names. The two methods that take nullable enums return null both for null input and
 * for unmatched values. The four non-nullable ones fold unmatched values into one fixed new
 * member.
 */
using System;

namespace FMProXml.fmx201402
{
    #region Conversion
    /// <summary>
    /// Static and stateless, and each overload stands alone. A conversion for another enum is added
    /// as another overload with a distinct old parameter type, because two overloads with the same
    /// parameter type would not compile.
    /// </summary>
    public static class EnumExtensions
    {
        #region CropTypeEnum201401

        /** <summary>
         * Convert enum CropTypeEnum201401 to newer type CropTypeEnum201402
         * </summary>
         */
        public static CropTypeEnum201402? Convert(this fmx201401.CropTypeEnum201401? enm)
            {
                // Null input returns here, before the switch. The default branch below is
                // therefore reached only by a non-null value that no case lists, such as an
                // integer cast to CropTypeEnum201401 that names no member.
                if(!enm.HasValue)
            return null;

                // Cases compare by member, not by underlying number, so the new enum may declare
                // Annual and Perennial in any order or with any values and this mapping still
                // holds.
                switch(enm)
                {
                        case fmx201401.CropTypeEnum201401.Annual:
                            return CropTypeEnum201402.Annual;
                        case fmx201401.CropTypeEnum201401.Perennial:
                            return CropTypeEnum201402.Perennial;
                        // Unlike the non-nullable converters below, an unrecognised crop type
                        // comes back as null rather than being forced into a member. For example,
                        // a cast integer that names no member returns null.
                        default:
                            return null;
                }
            }


        #endregion
        #region GISFeatureTypeEnum

        /** <summary>
         * Convert enum GISFeatureTypeEnum to newer type GISFeatureTypeEnum
         * </summary>
         */
        public static GISFeatureTypeEnum Convert(this fmx201401.GISFeatureTypeEnum enm)
            {
                // Only A and L have explicit cases; P has no case because the default already
                // returns it.
                switch(enm)
                {
                        case fmx201401.GISFeatureTypeEnum.A:
                            return GISFeatureTypeEnum.A;
                        case fmx201401.GISFeatureTypeEnum.L:
                            return GISFeatureTypeEnum.L;
                        // The default catches P and also any value outside the old enum's named
                        // members, so such a value is written out as P rather than rejected. A
                        // member added to the old enum without its own case here would also
                        // silently become P.
                        default:
                            return GISFeatureTypeEnum.P;
                }
            }


        #endregion
        #region NutrientGroupEnum

        /** <summary>
         * Convert enum NutrientGroupEnum to newer type NutrientGroupEnum
         * </summary>
         */
        public static NutrientGroupEnum Convert(this fmx201401.NutrientGroupEnum enm)
            {
                // Same pattern as the GIS converter: two explicit cases and a catch-all default.
                switch(enm)
                {
                        case fmx201401.NutrientGroupEnum.Macro:
                            return NutrientGroupEnum.Macro;
                        case fmx201401.NutrientGroupEnum.Micro:
                            return NutrientGroupEnum.Micro;
                        // Any value other than Macro or Micro becomes Other, so the result is
                        // always a defined member of the new enum and never null.
                        default:
                            return NutrientGroupEnum.Other;
                }
            }


        #endregion
        #region OperationStatusEnum

        /** <summary>
         * Convert enum OperationStatusEnum to newer type OperationStatusEnum
         * </summary>
         */
        public static OperationStatusEnum Convert(this fmx201401.OperationStatusEnum enm)
            {
                // Four statuses are matched by name; Recommended has no case and is produced only
                // by the default.
                switch(enm)
                {
                        case fmx201401.OperationStatusEnum.Cancelled:
                            return OperationStatusEnum.Cancelled;
                        case fmx201401.OperationStatusEnum.Completed:
                            return OperationStatusEnum.Completed;
                        case fmx201401.OperationStatusEnum.InProgress:
                            return OperationStatusEnum.InProgress;
                        case fmx201401.OperationStatusEnum.Planned:
                            return OperationStatusEnum.Planned;
                        // Any value other than the four listed, including a cast integer that
                        // names no member, ends here and is written as Recommended.
                        default:
                            return OperationStatusEnum.Recommended;
                }
            }


        #endregion
        #region PesticideTypeEnum

        /** <summary>
         * Convert enum PesticideTypeEnum to newer type PesticideTypeEnum
         * </summary>
         */
        public static PesticideTypeEnum Convert(this fmx201401.PesticideTypeEnum enm)
            {
                // Seventeen members are matched by name. SeedTreatment has no case and is produced
                // only by the default branch.
                switch(enm)
                {
                        case fmx201401.PesticideTypeEnum.Acaricide:
                            return PesticideTypeEnum.Acaricide;
                        case fmx201401.PesticideTypeEnum.Adjuvant:
                            return PesticideTypeEnum.Adjuvant;
                        case fmx201401.PesticideTypeEnum.Algaecide:
                            return PesticideTypeEnum.Algaecide;
                        case fmx201401.PesticideTypeEnum.AnimalRepellent:
                            return PesticideTypeEnum.AnimalRepellent;
                        case fmx201401.PesticideTypeEnum.Bactericide:
                            return PesticideTypeEnum.Bactericide;
                        case fmx201401.PesticideTypeEnum.BirdRepellent:
                            return PesticideTypeEnum.BirdRepellent;
                        case fmx201401.PesticideTypeEnum.BirdToxicant:
                            return PesticideTypeEnum.BirdToxicant;
                        case fmx201401.PesticideTypeEnum.Desiccant:
                            return PesticideTypeEnum.Desiccant;
                        case fmx201401.PesticideTypeEnum.Fungicide:
                            return PesticideTypeEnum.Fungicide;
                        case fmx201401.PesticideTypeEnum.Herbicide:
                            return PesticideTypeEnum.Herbicide;
                        case fmx201401.PesticideTypeEnum.Insecticide:
                            return PesticideTypeEnum.Insecticide;
                        case fmx201401.PesticideTypeEnum.Molluscicide:
                            return PesticideTypeEnum.Molluscicide;
                        case fmx201401.PesticideTypeEnum.Nematicide:
                            return PesticideTypeEnum.Nematicide;
                        // Other is matched explicitly and is not the fallback. An old Other stays
                        // Other, while unlisted values go to SeedTreatment instead.
                        case fmx201401.PesticideTypeEnum.Other:
                            return PesticideTypeEnum.Other;
                        case fmx201401.PesticideTypeEnum.PlantGrowthRegulator:
                            return PesticideTypeEnum.PlantGrowthRegulator;
                        case fmx201401.PesticideTypeEnum.PruningPaint:
                            return PesticideTypeEnum.PruningPaint;
                        case fmx201401.PesticideTypeEnum.Rodenticide:
                            return PesticideTypeEnum.Rodenticide;
                        // Any value not among the seventeen cases ends here, so an undefined
                        // number cast to the old enum is written as SeedTreatment. A pesticide
                        // type added to the old enum needs a case above, or it will silently
                        // become SeedTreatment.
                        default:
                            return PesticideTypeEnum.SeedTreatment;
                }
            }


        #endregion
        #region ProvinceEnum201401

        /** <summary>
         * Convert enum ProvinceEnum201401 to newer type ProvinceEnum201402
         * </summary>
         */
        public static ProvinceEnum201402? Convert(this fmx201401.ProvinceEnum201401? enm)
            {
                // As with crop types, null returns null before the switch, so the default below
                // handles only non-null values that no case names.
                if(!enm.HasValue)
            return null;

                // There is one case per two-letter code, each mapping an old member to the new
                // member of the same name. Matching is by member, so the numeric values of the two
                // enums need not line up.
                switch(enm)
                {
                        // Order of cases has no effect on the result, since each label is a
                        // distinct constant and only one can match.
                        case fmx201401.ProvinceEnum201401.AB:
                            return ProvinceEnum201402.AB;
                        case fmx201401.ProvinceEnum201401.BC:
                            return ProvinceEnum201402.BC;
                        case fmx201401.ProvinceEnum201401.MB:
                            return ProvinceEnum201402.MB;
                        case fmx201401.ProvinceEnum201401.NB:
                            return ProvinceEnum201402.NB;
                        case fmx201401.ProvinceEnum201401.NL:
                            return ProvinceEnum201402.NL;
                        case fmx201401.ProvinceEnum201401.NS:
                            return ProvinceEnum201402.NS;
                        case fmx201401.ProvinceEnum201401.NT:
                            return ProvinceEnum201402.NT;
                        case fmx201401.ProvinceEnum201401.NU:
                            return ProvinceEnum201402.NU;
                        case fmx201401.ProvinceEnum201401.ON:
                            return ProvinceEnum201402.ON;
                        case fmx201401.ProvinceEnum201401.PE:
                            return ProvinceEnum201402.PE;
                        case fmx201401.ProvinceEnum201401.QC:
                            return ProvinceEnum201402.QC;
                        case fmx201401.ProvinceEnum201401.SK:
                            return ProvinceEnum201402.SK;
                        case fmx201401.ProvinceEnum201401.YT:
                            return ProvinceEnum201402.YT;
                        // The remaining codes continue name for name. A code added to both enums
                        // needs a new case here, or it returns null through the default.
                        case fmx201401.ProvinceEnum201401.AL:
                            return ProvinceEnum201402.AL;
                        case fmx201401.ProvinceEnum201401.AK:
                            return ProvinceEnum201402.AK;
                        case fmx201401.ProvinceEnum201401.AZ:
                            return ProvinceEnum201402.AZ;
                        case fmx201401.ProvinceEnum201401.AR:
                            return ProvinceEnum201402.AR;
                        case fmx201401.ProvinceEnum201401.CA:
                            return ProvinceEnum201402.CA;
                        case fmx201401.ProvinceEnum201401.CO:
                            return ProvinceEnum201402.CO;
                        case fmx201401.ProvinceEnum201401.CT:
                            return ProvinceEnum201402.CT;
                        case fmx201401.ProvinceEnum201401.DE:
                            return ProvinceEnum201402.DE;
                        case fmx201401.ProvinceEnum201401.FL:
                            return ProvinceEnum201402.FL;
                        case fmx201401.ProvinceEnum201401.GA:
                            return ProvinceEnum201402.GA;
                        case fmx201401.ProvinceEnum201401.HI:
                            return ProvinceEnum201402.HI;
                        case fmx201401.ProvinceEnum201401.ID:
                            return ProvinceEnum201402.ID;
                        case fmx201401.ProvinceEnum201401.IL:
                            return ProvinceEnum201402.IL;
                        case fmx201401.ProvinceEnum201401.IN:
                            return ProvinceEnum201402.IN;
                        case fmx201401.ProvinceEnum201401.IA:
                            return ProvinceEnum201402.IA;
                        case fmx201401.ProvinceEnum201401.KS:
                            return ProvinceEnum201402.KS;
                        case fmx201401.ProvinceEnum201401.KY:
                            return ProvinceEnum201402.KY;
                        case fmx201401.ProvinceEnum201401.LA:
                            return ProvinceEnum201402.LA;
                        case fmx201401.ProvinceEnum201401.ME:
                            return ProvinceEnum201402.ME;
                        case fmx201401.ProvinceEnum201401.MD:
                            return ProvinceEnum201402.MD;
                        case fmx201401.ProvinceEnum201401.MA:
                            return ProvinceEnum201402.MA;
                        case fmx201401.ProvinceEnum201401.MI:
                            return ProvinceEnum201402.MI;
                        case fmx201401.ProvinceEnum201401.MN:
                            return ProvinceEnum201402.MN;
                        case fmx201401.ProvinceEnum201401.MS:
                            return ProvinceEnum201402.MS;
                        case fmx201401.ProvinceEnum201401.MO:
                            return ProvinceEnum201402.MO;
                        case fmx201401.ProvinceEnum201401.MT:
                            return ProvinceEnum201402.MT;
                        case fmx201401.ProvinceEnum201401.NE:
                            return ProvinceEnum201402.NE;
                        case fmx201401.ProvinceEnum201401.NV:
                            return ProvinceEnum201402.NV;
                        case fmx201401.ProvinceEnum201401.NH:
                            return ProvinceEnum201402.NH;
                        case fmx201401.ProvinceEnum201401.NJ:
                            return ProvinceEnum201402.NJ;
                        case fmx201401.ProvinceEnum201401.NM:
                            return ProvinceEnum201402.NM;
                        case fmx201401.ProvinceEnum201401.NY:
                            return ProvinceEnum201402.NY;
                        case fmx201401.ProvinceEnum201401.NC:
                            return ProvinceEnum201402.NC;
                        case fmx201401.ProvinceEnum201401.ND:
                            return ProvinceEnum201402.ND;
                        case fmx201401.ProvinceEnum201401.OH:
                            return ProvinceEnum201402.OH;
                        case fmx201401.ProvinceEnum201401.OK:
                            return ProvinceEnum201402.OK;
                        case fmx201401.ProvinceEnum201401.OR:
                            return ProvinceEnum201402.OR;
                        case fmx201401.ProvinceEnum201401.PA:
                            return ProvinceEnum201402.PA;
                        case fmx201401.ProvinceEnum201401.RI:
                            return ProvinceEnum201402.RI;
                        case fmx201401.ProvinceEnum201401.SC:
                            return ProvinceEnum201402.SC;
                        case fmx201401.ProvinceEnum201401.SD:
                            return ProvinceEnum201402.SD;
                        case fmx201401.ProvinceEnum201401.TN:
                            return ProvinceEnum201402.TN;
                        case fmx201401.ProvinceEnum201401.TX:
                            return ProvinceEnum201402.TX;
                        case fmx201401.ProvinceEnum201401.UT:
                            return ProvinceEnum201402.UT;
                        case fmx201401.ProvinceEnum201401.VT:
                            return ProvinceEnum201402.VT;
                        case fmx201401.ProvinceEnum201401.VI:
                            return ProvinceEnum201402.VI;
                        case fmx201401.ProvinceEnum201401.WA:
                            return ProvinceEnum201402.WA;
                        case fmx201401.ProvinceEnum201401.WV:
                            return ProvinceEnum201402.WV;
                        case fmx201401.ProvinceEnum201401.WI:
                            return ProvinceEnum201402.WI;
                        case fmx201401.ProvinceEnum201401.WY:
                            return ProvinceEnum201402.WY;
                        // Any non-null value without a case, such as a cast integer that names no
                        // member of ProvinceEnum201401, returns null. Callers therefore get no
                        // province rather than a wrong one.
                        default:
                            return null;
                }
            }


        #endregion
    }

    #endregion
}
