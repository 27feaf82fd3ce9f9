/*
 * Translates enumeration values from the fmx201502 namespace into their fmx201503 counterparts
 * through Convert extension methods, one per source enum type. Other converters can write
 * objOld.Field.Convert(), and C# overload resolution picks the mapping from the receiver's static
 * type. Each method is a switch that returns the member of the same name, so matching is by name
 * and not by numeric value, and the two enums may number their members differently. The five
 * non-nullable methods have no default arm and return a fixed member after the switch, while the
 * two nullable methods return null there. The methods keep no state, so call order does not
 * matter.
 */
namespace FMProXml.fmx201503
{
    /// <summary>
    /// The extension methods used to convert from 201502 to the current schema
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// Only Add is tested. Every other input reaches the return below and yields Remove,
        /// whether it is a defined member or an integer cast to the old enum; for example
        /// (fmx201502.AdjustmentType)99 converts to AdjustmentType.Remove.
        /// </summary>
        public static AdjustmentType Convert(this fmx201502.AdjustmentType enm)
        {
            switch (enm)
            {
                case fmx201502.AdjustmentType.Add:
                    return AdjustmentType.Add;
            }
            // Catch-all result: a member added to the old enum later lands here unless a case is
            // added above.
            return AdjustmentType.Remove;
        }
        /// <summary>
        /// Takes a nullable crop type. A null input equals none of the case constants, so it skips
        /// the switch and returns null. Annual and Perennial map by name, and any other value also
        /// returns null.
        /// </summary>
        public static CropTypeEnum201503? Convert(this fmx201502.CropTypeEnum201502? enm)
        {
            switch (enm)
            {
                case fmx201502.CropTypeEnum201502.Annual:
                    return CropTypeEnum201503.Annual;

                case fmx201502.CropTypeEnum201502.Perennial:
                    return CropTypeEnum201503.Perennial;
            }
            // Shared exit for null and unlisted input, so the caller gets no value rather than a
            // guessed member; the result alone cannot tell the two causes apart.
            return null;
        }
        /// <summary>
        /// A and L are matched explicitly and anything else becomes P. For example, the old L gives
        /// the new L, while an undefined numeric value gives P.
        /// </summary>
        public static GISFeatureTypeEnum Convert(this fmx201502.GISFeatureTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201502.GISFeatureTypeEnum.A:
                    return GISFeatureTypeEnum.A;

                case fmx201502.GISFeatureTypeEnum.L:
                    return GISFeatureTypeEnum.L;
            }
            return GISFeatureTypeEnum.P;
        }
        /// <summary>
        /// Macro and Micro map by name. Other and any unmatched value, including one cast from an
        /// out-of-range integer, come back as Other.
        /// </summary>
        public static NutrientGroupEnum Convert(this fmx201502.NutrientGroupEnum enm)
        {
            switch (enm)
            {
                case fmx201502.NutrientGroupEnum.Macro:
                    return NutrientGroupEnum.Macro;

                case fmx201502.NutrientGroupEnum.Micro:
                    return NutrientGroupEnum.Micro;
            }
            return NutrientGroupEnum.Other;
        }
        /// <summary>
        /// Cancelled, Completed, InProgress and Planned map by name; every other value falls
        /// through to the return after the switch.
        /// </summary>
        public static OperationStatusEnum Convert(this fmx201502.OperationStatusEnum enm)
        {
            switch (enm)
            {
                case fmx201502.OperationStatusEnum.Cancelled:
                    return OperationStatusEnum.Cancelled;

                case fmx201502.OperationStatusEnum.Completed:
                    return OperationStatusEnum.Completed;

                case fmx201502.OperationStatusEnum.InProgress:
                    return OperationStatusEnum.InProgress;

                case fmx201502.OperationStatusEnum.Planned:
                    return OperationStatusEnum.Planned;
            }
            // Recommended is reached by elimination, since only the four statuses above are
            // tested.
            return OperationStatusEnum.Recommended;
        }
        /// <summary>
        /// Each of the seventeen listed pesticide kinds maps to the same-named new member, with
        /// Other among them, so any value not listed, such as an unknown integer, comes back as
        /// SeedTreatment.
        /// </summary>
        public static PesticideTypeEnum Convert(this fmx201502.PesticideTypeEnum enm)
        {
            switch (enm)
            {
                case fmx201502.PesticideTypeEnum.Acaricide:
                    return PesticideTypeEnum.Acaricide;

                case fmx201502.PesticideTypeEnum.Adjuvant:
                    return PesticideTypeEnum.Adjuvant;

                case fmx201502.PesticideTypeEnum.Algaecide:
                    return PesticideTypeEnum.Algaecide;

                case fmx201502.PesticideTypeEnum.AnimalRepellent:
                    return PesticideTypeEnum.AnimalRepellent;

                case fmx201502.PesticideTypeEnum.Bactericide:
                    return PesticideTypeEnum.Bactericide;

                case fmx201502.PesticideTypeEnum.BirdRepellent:
                    return PesticideTypeEnum.BirdRepellent;

                case fmx201502.PesticideTypeEnum.BirdToxicant:
                    return PesticideTypeEnum.BirdToxicant;

                case fmx201502.PesticideTypeEnum.Desiccant:
                    return PesticideTypeEnum.Desiccant;

                case fmx201502.PesticideTypeEnum.Fungicide:
                    return PesticideTypeEnum.Fungicide;

                case fmx201502.PesticideTypeEnum.Herbicide:
                    return PesticideTypeEnum.Herbicide;

                case fmx201502.PesticideTypeEnum.Insecticide:
                    return PesticideTypeEnum.Insecticide;

                case fmx201502.PesticideTypeEnum.Molluscicide:
                    return PesticideTypeEnum.Molluscicide;

                case fmx201502.PesticideTypeEnum.Nematicide:
                    return PesticideTypeEnum.Nematicide;

                case fmx201502.PesticideTypeEnum.Other:
                    return PesticideTypeEnum.Other;

                case fmx201502.PesticideTypeEnum.PlantGrowthRegulator:
                    return PesticideTypeEnum.PlantGrowthRegulator;

                case fmx201502.PesticideTypeEnum.PruningPaint:
                    return PesticideTypeEnum.PruningPaint;

                case fmx201502.PesticideTypeEnum.Rodenticide:
                    return PesticideTypeEnum.Rodenticide;
            }
            // Because Other is matched above, a pesticide kind later added to the old enum without
            // a matching case would be reported here as SeedTreatment rather than Other.
            return PesticideTypeEnum.SeedTreatment;
        }
        /// <summary>
        /// Takes a nullable two-letter code and returns the same-named member of the new enum. A
        /// null input, or any code not listed below, returns null; for example ON gives
        /// ProvinceEnum201503.ON, and null gives null.
        /// </summary>
        public static ProvinceEnum201503? Convert(this fmx201502.ProvinceEnum201502? enm)
        {
            // The case list is not in one alphabetical run, so check the whole list before adding
            // a code; a repeated case label is a compile error.
            switch (enm)
            {
                case fmx201502.ProvinceEnum201502.AB:
                    return ProvinceEnum201503.AB;

                case fmx201502.ProvinceEnum201502.BC:
                    return ProvinceEnum201503.BC;

                case fmx201502.ProvinceEnum201502.MB:
                    return ProvinceEnum201503.MB;

                case fmx201502.ProvinceEnum201502.NB:
                    return ProvinceEnum201503.NB;

                case fmx201502.ProvinceEnum201502.NL:
                    return ProvinceEnum201503.NL;

                case fmx201502.ProvinceEnum201502.NS:
                    return ProvinceEnum201503.NS;

                case fmx201502.ProvinceEnum201502.NT:
                    return ProvinceEnum201503.NT;

                case fmx201502.ProvinceEnum201502.NU:
                    return ProvinceEnum201503.NU;

                case fmx201502.ProvinceEnum201502.ON:
                    return ProvinceEnum201503.ON;

                case fmx201502.ProvinceEnum201502.PE:
                    return ProvinceEnum201503.PE;

                case fmx201502.ProvinceEnum201502.QC:
                    return ProvinceEnum201503.QC;

                case fmx201502.ProvinceEnum201502.SK:
                    return ProvinceEnum201503.SK;

                case fmx201502.ProvinceEnum201502.YT:
                    return ProvinceEnum201503.YT;

                case fmx201502.ProvinceEnum201502.AL:
                    return ProvinceEnum201503.AL;

                case fmx201502.ProvinceEnum201502.AK:
                    return ProvinceEnum201503.AK;

                case fmx201502.ProvinceEnum201502.AZ:
                    return ProvinceEnum201503.AZ;

                case fmx201502.ProvinceEnum201502.AR:
                    return ProvinceEnum201503.AR;

                case fmx201502.ProvinceEnum201502.CA:
                    return ProvinceEnum201503.CA;

                case fmx201502.ProvinceEnum201502.CO:
                    return ProvinceEnum201503.CO;

                case fmx201502.ProvinceEnum201502.CT:
                    return ProvinceEnum201503.CT;

                case fmx201502.ProvinceEnum201502.DE:
                    return ProvinceEnum201503.DE;

                case fmx201502.ProvinceEnum201502.FL:
                    return ProvinceEnum201503.FL;

                case fmx201502.ProvinceEnum201502.GA:
                    return ProvinceEnum201503.GA;

                case fmx201502.ProvinceEnum201502.HI:
                    return ProvinceEnum201503.HI;

                case fmx201502.ProvinceEnum201502.ID:
                    return ProvinceEnum201503.ID;

                case fmx201502.ProvinceEnum201502.IL:
                    return ProvinceEnum201503.IL;

                case fmx201502.ProvinceEnum201502.IN:
                    return ProvinceEnum201503.IN;

                case fmx201502.ProvinceEnum201502.IA:
                    return ProvinceEnum201503.IA;

                case fmx201502.ProvinceEnum201502.KS:
                    return ProvinceEnum201503.KS;

                case fmx201502.ProvinceEnum201502.KY:
                    return ProvinceEnum201503.KY;

                case fmx201502.ProvinceEnum201502.LA:
                    return ProvinceEnum201503.LA;

                case fmx201502.ProvinceEnum201502.ME:
                    return ProvinceEnum201503.ME;

                case fmx201502.ProvinceEnum201502.MD:
                    return ProvinceEnum201503.MD;

                case fmx201502.ProvinceEnum201502.MA:
                    return ProvinceEnum201503.MA;

                case fmx201502.ProvinceEnum201502.MI:
                    return ProvinceEnum201503.MI;

                case fmx201502.ProvinceEnum201502.MN:
                    return ProvinceEnum201503.MN;

                case fmx201502.ProvinceEnum201502.MS:
                    return ProvinceEnum201503.MS;

                case fmx201502.ProvinceEnum201502.MO:
                    return ProvinceEnum201503.MO;

                case fmx201502.ProvinceEnum201502.MT:
                    return ProvinceEnum201503.MT;

                case fmx201502.ProvinceEnum201502.NE:
                    return ProvinceEnum201503.NE;

                case fmx201502.ProvinceEnum201502.NV:
                    return ProvinceEnum201503.NV;

                case fmx201502.ProvinceEnum201502.NH:
                    return ProvinceEnum201503.NH;

                case fmx201502.ProvinceEnum201502.NJ:
                    return ProvinceEnum201503.NJ;

                case fmx201502.ProvinceEnum201502.NM:
                    return ProvinceEnum201503.NM;

                case fmx201502.ProvinceEnum201502.NY:
                    return ProvinceEnum201503.NY;

                case fmx201502.ProvinceEnum201502.NC:
                    return ProvinceEnum201503.NC;

                case fmx201502.ProvinceEnum201502.ND:
                    return ProvinceEnum201503.ND;

                case fmx201502.ProvinceEnum201502.OH:
                    return ProvinceEnum201503.OH;

                case fmx201502.ProvinceEnum201502.OK:
                    return ProvinceEnum201503.OK;

                case fmx201502.ProvinceEnum201502.OR:
                    return ProvinceEnum201503.OR;

                case fmx201502.ProvinceEnum201502.PA:
                    return ProvinceEnum201503.PA;

                case fmx201502.ProvinceEnum201502.RI:
                    return ProvinceEnum201503.RI;

                case fmx201502.ProvinceEnum201502.SC:
                    return ProvinceEnum201503.SC;

                case fmx201502.ProvinceEnum201502.SD:
                    return ProvinceEnum201503.SD;

                case fmx201502.ProvinceEnum201502.TN:
                    return ProvinceEnum201503.TN;

                case fmx201502.ProvinceEnum201502.TX:
                    return ProvinceEnum201503.TX;

                case fmx201502.ProvinceEnum201502.UT:
                    return ProvinceEnum201503.UT;

                case fmx201502.ProvinceEnum201502.VT:
                    return ProvinceEnum201503.VT;

                case fmx201502.ProvinceEnum201502.VI:
                    return ProvinceEnum201503.VI;

                case fmx201502.ProvinceEnum201502.WA:
                    return ProvinceEnum201503.WA;

                case fmx201502.ProvinceEnum201502.WV:
                    return ProvinceEnum201503.WV;

                case fmx201502.ProvinceEnum201502.WI:
                    return ProvinceEnum201503.WI;

                case fmx201502.ProvinceEnum201502.WY:
                    return ProvinceEnum201503.WY;
            }
            // Unlisted codes end here as well as null, so an unsupported code leaves the converted
            // value empty instead of throwing.
            return null;
        }
    }
}
