/*
 * Translates enumeration values from the fmx201501 model into their fmx201502 counterparts, with
 * one Convert extension overload per enumeration. The object converters in this namespace can then
 * write x.Convert() on a field, and the compiler picks the overload from the field's static type.
 * Each method is a switch that names source members one by one and returns the target member of
 * the same name. The non-nullable overloads return their last target member from default, so every
 * unlisted value lands there. The two nullable overloads return null from default instead. None of
 * the methods keep state, so call order does not matter.
 */
using FMProXml.fmx201501;

namespace FMProXml.fmx201502
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Unqualified names such as AdjustmentType resolve to the fmx201502 type, because the
        /// enclosing namespace is searched before the using directive. That is why each source
        /// parameter carries the fmx201501 prefix and the return types do not.
        /// </summary>
        public static AdjustmentType Convert(this fmx201501.AdjustmentType enm)
        {
            switch (enm)
            {
                case fmx201501.AdjustmentType.Add:
                    return AdjustmentType.Add;
                // Only Add is tested, so Remove and any other value, including an integer cast to
                // the old enum that names no member, all come back as Remove.
                default:
                    return AdjustmentType.Remove;
            }
        }

        /// <summary>
        /// Switching on a nullable enum compares its underlying value against each case constant; a
        /// null argument matches no case and falls to default.
        /// </summary>
        public static CropTypeEnum201502? Convert(this CropTypeEnum201501? enm)
        {
            switch (enm)
            {
                case CropTypeEnum201501.Annual:
                    return CropTypeEnum201502.Annual;
                case CropTypeEnum201501.Perennial:
                    return CropTypeEnum201502.Perennial;
                // Null and any value other than Annual or Perennial both yield null, so a caller
                // cannot tell a missing crop type from an unmapped one.
                default:
                    return null;
            }
        }

        /// <summary>
        /// A maps to A and L maps to L; P is reached only through default.
        /// </summary>
        public static GISFeatureTypeEnum Convert(this fmx201501.GISFeatureTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201501.GISFeatureTypeEnum.A:
                    return GISFeatureTypeEnum.A;
                case fmx201501.GISFeatureTypeEnum.L:
                    return GISFeatureTypeEnum.L;
                // Any value other than A or L, whatever its name, becomes P. A member added to the
                // old enum without a case here would be turned into P.
                default:
                    return GISFeatureTypeEnum.P;
            }
        }

        /// <summary>
        /// The returned member always has the same name as the source member, so the mapping
        /// depends on both enums keeping those names, not on their numeric values.
        /// </summary>
        public static NutrientGroupEnum Convert(this fmx201501.NutrientGroupEnum enm)
        {
            switch (enm)
            {
                case fmx201501.NutrientGroupEnum.Macro:
                    return NutrientGroupEnum.Macro;
                case fmx201501.NutrientGroupEnum.Micro:
                    return NutrientGroupEnum.Micro;
                // Other is reached through default, so it also absorbs any value that is neither
                // Macro nor Micro.
                default:
                    return NutrientGroupEnum.Other;
            }
        }

        /// <summary>
        /// Four statuses are matched explicitly and Recommended comes from default. For example,
        /// Planned returns Planned, while an integer cast into the old enum that names no member
        /// returns Recommended.
        /// </summary>
        public static OperationStatusEnum Convert(this fmx201501.OperationStatusEnum enm)
        {
            switch (enm)
            {
                case fmx201501.OperationStatusEnum.Cancelled:
                    return OperationStatusEnum.Cancelled;
                case fmx201501.OperationStatusEnum.Completed:
                    return OperationStatusEnum.Completed;
                case fmx201501.OperationStatusEnum.InProgress:
                    return OperationStatusEnum.InProgress;
                case fmx201501.OperationStatusEnum.Planned:
                    return OperationStatusEnum.Planned;
                default:
                    return OperationStatusEnum.Recommended;
            }
        }

        /// <summary>
        /// Cases are listed alphabetically by member name, which makes it easy to check that each
        /// old member reaches the same-named new member. SeedTreatment, last alphabetically, is
        /// produced by default.
        /// </summary>
        public static PesticideTypeEnum Convert(this fmx201501.PesticideTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201501.PesticideTypeEnum.Acaricide:
                    return PesticideTypeEnum.Acaricide;
                case fmx201501.PesticideTypeEnum.Adjuvant:
                    return PesticideTypeEnum.Adjuvant;
                case fmx201501.PesticideTypeEnum.Algaecide:
                    return PesticideTypeEnum.Algaecide;
                case fmx201501.PesticideTypeEnum.AnimalRepellent:
                    return PesticideTypeEnum.AnimalRepellent;
                case fmx201501.PesticideTypeEnum.Bactericide:
                    return PesticideTypeEnum.Bactericide;
                case fmx201501.PesticideTypeEnum.BirdRepellent:
                    return PesticideTypeEnum.BirdRepellent;
                case fmx201501.PesticideTypeEnum.BirdToxicant:
                    return PesticideTypeEnum.BirdToxicant;
                case fmx201501.PesticideTypeEnum.Desiccant:
                    return PesticideTypeEnum.Desiccant;
                case fmx201501.PesticideTypeEnum.Fungicide:
                    return PesticideTypeEnum.Fungicide;
                case fmx201501.PesticideTypeEnum.Herbicide:
                    return PesticideTypeEnum.Herbicide;
                case fmx201501.PesticideTypeEnum.Insecticide:
                    return PesticideTypeEnum.Insecticide;
                case fmx201501.PesticideTypeEnum.Molluscicide:
                    return PesticideTypeEnum.Molluscicide;
                case fmx201501.PesticideTypeEnum.Nematicide:
                    return PesticideTypeEnum.Nematicide;
                case fmx201501.PesticideTypeEnum.Other:
                    return PesticideTypeEnum.Other;
                case fmx201501.PesticideTypeEnum.PlantGrowthRegulator:
                    return PesticideTypeEnum.PlantGrowthRegulator;
                case fmx201501.PesticideTypeEnum.PruningPaint:
                    return PesticideTypeEnum.PruningPaint;
                case fmx201501.PesticideTypeEnum.Rodenticide:
                    return PesticideTypeEnum.Rodenticide;
                // SeedTreatment, and any value not named above, falls here. A member added to the
                // old enum would need its own case to avoid becoming SeedTreatment.
                default:
                    return PesticideTypeEnum.SeedTreatment;
            }
        }

        /// <summary>
        /// Like the crop type overload, this takes and returns nullable enums, so a missing code
        /// passes through as null instead of being forced onto a real member.
        /// </summary>
        public static ProvinceEnum201502? Convert(this ProvinceEnum201501? enm)
        {
            // The two-letter codes are matched by identical name in both enums: the first block
            // covers the Canadian codes and the rest the US codes. Order has no effect on the
            // result because each case returns directly.
            switch (enm)
            {
                case ProvinceEnum201501.AB:
                    return ProvinceEnum201502.AB;
                case ProvinceEnum201501.BC:
                    return ProvinceEnum201502.BC;
                case ProvinceEnum201501.MB:
                    return ProvinceEnum201502.MB;
                case ProvinceEnum201501.NB:
                    return ProvinceEnum201502.NB;
                case ProvinceEnum201501.NL:
                    return ProvinceEnum201502.NL;
                case ProvinceEnum201501.NS:
                    return ProvinceEnum201502.NS;
                case ProvinceEnum201501.NT:
                    return ProvinceEnum201502.NT;
                case ProvinceEnum201501.NU:
                    return ProvinceEnum201502.NU;
                case ProvinceEnum201501.ON:
                    return ProvinceEnum201502.ON;
                case ProvinceEnum201501.PE:
                    return ProvinceEnum201502.PE;
                case ProvinceEnum201501.QC:
                    return ProvinceEnum201502.QC;
                case ProvinceEnum201501.SK:
                    return ProvinceEnum201502.SK;
                case ProvinceEnum201501.YT:
                    return ProvinceEnum201502.YT;
                case ProvinceEnum201501.AL:
                    return ProvinceEnum201502.AL;
                case ProvinceEnum201501.AK:
                    return ProvinceEnum201502.AK;
                case ProvinceEnum201501.AZ:
                    return ProvinceEnum201502.AZ;
                case ProvinceEnum201501.AR:
                    return ProvinceEnum201502.AR;
                case ProvinceEnum201501.CA:
                    return ProvinceEnum201502.CA;
                case ProvinceEnum201501.CO:
                    return ProvinceEnum201502.CO;
                case ProvinceEnum201501.CT:
                    return ProvinceEnum201502.CT;
                case ProvinceEnum201501.DE:
                    return ProvinceEnum201502.DE;
                case ProvinceEnum201501.FL:
                    return ProvinceEnum201502.FL;
                case ProvinceEnum201501.GA:
                    return ProvinceEnum201502.GA;
                case ProvinceEnum201501.HI:
                    return ProvinceEnum201502.HI;
                case ProvinceEnum201501.ID:
                    return ProvinceEnum201502.ID;
                case ProvinceEnum201501.IL:
                    return ProvinceEnum201502.IL;
                case ProvinceEnum201501.IN:
                    return ProvinceEnum201502.IN;
                case ProvinceEnum201501.IA:
                    return ProvinceEnum201502.IA;
                case ProvinceEnum201501.KS:
                    return ProvinceEnum201502.KS;
                case ProvinceEnum201501.KY:
                    return ProvinceEnum201502.KY;
                case ProvinceEnum201501.LA:
                    return ProvinceEnum201502.LA;
                case ProvinceEnum201501.ME:
                    return ProvinceEnum201502.ME;
                case ProvinceEnum201501.MD:
                    return ProvinceEnum201502.MD;
                case ProvinceEnum201501.MA:
                    return ProvinceEnum201502.MA;
                case ProvinceEnum201501.MI:
                    return ProvinceEnum201502.MI;
                case ProvinceEnum201501.MN:
                    return ProvinceEnum201502.MN;
                case ProvinceEnum201501.MS:
                    return ProvinceEnum201502.MS;
                case ProvinceEnum201501.MO:
                    return ProvinceEnum201502.MO;
                case ProvinceEnum201501.MT:
                    return ProvinceEnum201502.MT;
                case ProvinceEnum201501.NE:
                    return ProvinceEnum201502.NE;
                case ProvinceEnum201501.NV:
                    return ProvinceEnum201502.NV;
                case ProvinceEnum201501.NH:
                    return ProvinceEnum201502.NH;
                case ProvinceEnum201501.NJ:
                    return ProvinceEnum201502.NJ;
                case ProvinceEnum201501.NM:
                    return ProvinceEnum201502.NM;
                case ProvinceEnum201501.NY:
                    return ProvinceEnum201502.NY;
                case ProvinceEnum201501.NC:
                    return ProvinceEnum201502.NC;
                case ProvinceEnum201501.ND:
                    return ProvinceEnum201502.ND;
                case ProvinceEnum201501.OH:
                    return ProvinceEnum201502.OH;
                case ProvinceEnum201501.OK:
                    return ProvinceEnum201502.OK;
                case ProvinceEnum201501.OR:
                    return ProvinceEnum201502.OR;
                case ProvinceEnum201501.PA:
                    return ProvinceEnum201502.PA;
                case ProvinceEnum201501.RI:
                    return ProvinceEnum201502.RI;
                case ProvinceEnum201501.SC:
                    return ProvinceEnum201502.SC;
                case ProvinceEnum201501.SD:
                    return ProvinceEnum201502.SD;
                case ProvinceEnum201501.TN:
                    return ProvinceEnum201502.TN;
                case ProvinceEnum201501.TX:
                    return ProvinceEnum201502.TX;
                case ProvinceEnum201501.UT:
                    return ProvinceEnum201502.UT;
                case ProvinceEnum201501.VT:
                    return ProvinceEnum201502.VT;
                case ProvinceEnum201501.VI:
                    return ProvinceEnum201502.VI;
                case ProvinceEnum201501.WA:
                    return ProvinceEnum201502.WA;
                case ProvinceEnum201501.WV:
                    return ProvinceEnum201502.WV;
                case ProvinceEnum201501.WI:
                    return ProvinceEnum201502.WI;
                case ProvinceEnum201501.WY:
                    return ProvinceEnum201502.WY;
                // Null, or any code with no case above, gives null rather than an error, so an
                // unmapped value in the old data leaves the converted value empty.
                default:
                    return null;
            }
        }
        
    }
}
