/*
 * Maps each fmx201402 enum to its fmx201403 counterpart by matching member names in a switch. The
 * two nullable overloads, crop type and province, pass null through and return null for any value
 * they do not list. The non-nullable overloads never return null; they send every unlisted value
 * to a fixed fallback member. As a result, a member added to an old enum would convert silently to
 * that fallback rather than fail.
 */
using System;

namespace FMProXml.fmx201403
{
  public static class EnumExtensions
  {
    /// <summary>
    /// Only Annual and Perennial are recognised. A null input, or any other CropTypeEnum201402
    /// value including one cast from an int, returns null, and Crop.Convert then stores a null
    /// CropType.
    /// </summary>
    public static CropTypeEnum201403? Convert(this fmx201402.CropTypeEnum201402? enm)
    {
      // The null check must come before enm.Value, which throws InvalidOperationException on a
      // nullable that has no value.
      if (enm == null)
        return null;

      switch (enm.Value)
      {
        case fmx201402.CropTypeEnum201402.Annual:   return CropTypeEnum201403.Annual;
        case fmx201402.CropTypeEnum201402.Perennial:return CropTypeEnum201403.Perennial;
        // Returning null here makes an unrecognised crop type look the same as a missing one to
        // the caller.
        default: return null;
      }
    }

    /// <summary>
    /// A and L map by name; every other value, P and anything unlisted alike, becomes P. For
    /// example, L returns L, while an int cast outside the enum returns P rather than throwing.
    /// </summary>
    public static GISFeatureTypeEnum Convert(this fmx201402.GISFeatureTypeEnum enm)
    {
      switch (enm)
      {
        case fmx201402.GISFeatureTypeEnum.A: return GISFeatureTypeEnum.A;
        case fmx201402.GISFeatureTypeEnum.L: return GISFeatureTypeEnum.L;
        default: return GISFeatureTypeEnum.P;
      }
    }

    /// <summary>
    /// Macro and Micro map by name; Other and any unlisted value fall to the default and become
    /// Other.
    /// </summary>
    public static NutrientGroupEnum Convert(this fmx201402.NutrientGroupEnum enm)
    {
      switch (enm)
      {
        case fmx201402.NutrientGroupEnum.Macro: return NutrientGroupEnum.Macro;
        case fmx201402.NutrientGroupEnum.Micro: return NutrientGroupEnum.Micro;
        default: return NutrientGroupEnum.Other;
      }
    }

    /// <summary>
    /// Cancelled, Completed, InProgress and Planned map by name; every other value reaches the
    /// default and becomes Recommended.
    /// </summary>
    public static OperationStatusEnum Convert(this fmx201402.OperationStatusEnum enm)
    {
      switch (enm)
      {
        case fmx201402.OperationStatusEnum.Cancelled: return OperationStatusEnum.Cancelled;
        case fmx201402.OperationStatusEnum.Completed: return OperationStatusEnum.Completed;
        case fmx201402.OperationStatusEnum.InProgress: return OperationStatusEnum.InProgress;
        case fmx201402.OperationStatusEnum.Planned: return OperationStatusEnum.Planned;
        default: return OperationStatusEnum.Recommended;
      }
    }

    /// <summary>
    /// Seventeen members map by name, Other among them, so Other stays Other instead of falling
    /// through. Any value not listed, such as one cast from an out-of-range int, becomes
    /// SeedTreatment.
    /// </summary>
    public static PesticideTypeEnum Convert(this fmx201402.PesticideTypeEnum enm)
    {
      switch (enm)
      {
        case fmx201402.PesticideTypeEnum.Acaricide: return PesticideTypeEnum.Acaricide;
        case fmx201402.PesticideTypeEnum.Adjuvant: return PesticideTypeEnum.Adjuvant;
        case fmx201402.PesticideTypeEnum.Algaecide: return PesticideTypeEnum.Algaecide;
        case fmx201402.PesticideTypeEnum.AnimalRepellent: return PesticideTypeEnum.AnimalRepellent;
        case fmx201402.PesticideTypeEnum.Bactericide: return PesticideTypeEnum.Bactericide;
        case fmx201402.PesticideTypeEnum.BirdRepellent: return PesticideTypeEnum.BirdRepellent;
        case fmx201402.PesticideTypeEnum.BirdToxicant: return PesticideTypeEnum.BirdToxicant;
        case fmx201402.PesticideTypeEnum.Desiccant: return PesticideTypeEnum.Desiccant;
        case fmx201402.PesticideTypeEnum.Fungicide: return PesticideTypeEnum.Fungicide;
        case fmx201402.PesticideTypeEnum.Herbicide: return PesticideTypeEnum.Herbicide;
        case fmx201402.PesticideTypeEnum.Insecticide: return PesticideTypeEnum.Insecticide;
        case fmx201402.PesticideTypeEnum.Molluscicide: return PesticideTypeEnum.Molluscicide;
        case fmx201402.PesticideTypeEnum.Nematicide: return PesticideTypeEnum.Nematicide;
        case fmx201402.PesticideTypeEnum.Other: return PesticideTypeEnum.Other;
        case fmx201402.PesticideTypeEnum.PlantGrowthRegulator: return PesticideTypeEnum.PlantGrowthRegulator;
        case fmx201402.PesticideTypeEnum.PruningPaint: return PesticideTypeEnum.PruningPaint;
        case fmx201402.PesticideTypeEnum.Rodenticide: return PesticideTypeEnum.Rodenticide;
        default: return PesticideTypeEnum.SeedTreatment;
      }
    }

    /// <summary>
    /// Every listed code maps to the fmx201403 member of the same name. The Province fields set
    /// during BusinessInfo and Contact conversion come from here, so an unmatched code becomes null
    /// there rather than some other code.
    /// </summary>
    public static ProvinceEnum201403? Convert(this fmx201402.ProvinceEnum201402? enm)
    {
      // Checked before reading enm.Value, because Value on a nullable with no value throws
      // InvalidOperationException.
      if (enm == null)
        return null;

      switch (enm.Value)
      {
        case fmx201402.ProvinceEnum201402.AB: return ProvinceEnum201403.AB;
        case fmx201402.ProvinceEnum201402.BC: return ProvinceEnum201403.BC;
        case fmx201402.ProvinceEnum201402.MB: return ProvinceEnum201403.MB;
        case fmx201402.ProvinceEnum201402.NB: return ProvinceEnum201403.NB;
        case fmx201402.ProvinceEnum201402.NL: return ProvinceEnum201403.NL;
        case fmx201402.ProvinceEnum201402.NS: return ProvinceEnum201403.NS;
        case fmx201402.ProvinceEnum201402.NT: return ProvinceEnum201403.NT;
        case fmx201402.ProvinceEnum201402.NU: return ProvinceEnum201403.NU;
        case fmx201402.ProvinceEnum201402.ON: return ProvinceEnum201403.ON;
        case fmx201402.ProvinceEnum201402.PE: return ProvinceEnum201403.PE;
        case fmx201402.ProvinceEnum201402.QC: return ProvinceEnum201403.QC;
        case fmx201402.ProvinceEnum201402.SK: return ProvinceEnum201403.SK;
        case fmx201402.ProvinceEnum201402.YT: return ProvinceEnum201403.YT;
        case fmx201402.ProvinceEnum201402.AL: return ProvinceEnum201403.AL;
        case fmx201402.ProvinceEnum201402.AK: return ProvinceEnum201403.AK;
        case fmx201402.ProvinceEnum201402.AZ: return ProvinceEnum201403.AZ;
        case fmx201402.ProvinceEnum201402.AR: return ProvinceEnum201403.AR;
        case fmx201402.ProvinceEnum201402.CA: return ProvinceEnum201403.CA;
        case fmx201402.ProvinceEnum201402.CO: return ProvinceEnum201403.CO;
        case fmx201402.ProvinceEnum201402.CT: return ProvinceEnum201403.CT;
        case fmx201402.ProvinceEnum201402.DE: return ProvinceEnum201403.DE;
        case fmx201402.ProvinceEnum201402.FL: return ProvinceEnum201403.FL;
        case fmx201402.ProvinceEnum201402.GA: return ProvinceEnum201403.GA;
        case fmx201402.ProvinceEnum201402.HI: return ProvinceEnum201403.HI;
        case fmx201402.ProvinceEnum201402.ID: return ProvinceEnum201403.ID;
        case fmx201402.ProvinceEnum201402.IL: return ProvinceEnum201403.IL;
        case fmx201402.ProvinceEnum201402.IN: return ProvinceEnum201403.IN;
        case fmx201402.ProvinceEnum201402.IA: return ProvinceEnum201403.IA;
        case fmx201402.ProvinceEnum201402.KS: return ProvinceEnum201403.KS;
        case fmx201402.ProvinceEnum201402.KY: return ProvinceEnum201403.KY;
        case fmx201402.ProvinceEnum201402.LA: return ProvinceEnum201403.LA;
        case fmx201402.ProvinceEnum201402.ME: return ProvinceEnum201403.ME;
        case fmx201402.ProvinceEnum201402.MD: return ProvinceEnum201403.MD;
        case fmx201402.ProvinceEnum201402.MA: return ProvinceEnum201403.MA;
        case fmx201402.ProvinceEnum201402.MI: return ProvinceEnum201403.MI;
        case fmx201402.ProvinceEnum201402.MN: return ProvinceEnum201403.MN;
        case fmx201402.ProvinceEnum201402.MS: return ProvinceEnum201403.MS;
        case fmx201402.ProvinceEnum201402.MO: return ProvinceEnum201403.MO;
        case fmx201402.ProvinceEnum201402.MT: return ProvinceEnum201403.MT;
        case fmx201402.ProvinceEnum201402.NE: return ProvinceEnum201403.NE;
        case fmx201402.ProvinceEnum201402.NV: return ProvinceEnum201403.NV;
        case fmx201402.ProvinceEnum201402.NH: return ProvinceEnum201403.NH;
        case fmx201402.ProvinceEnum201402.NJ: return ProvinceEnum201403.NJ;
        case fmx201402.ProvinceEnum201402.NM: return ProvinceEnum201403.NM;
        case fmx201402.ProvinceEnum201402.NY: return ProvinceEnum201403.NY;
        case fmx201402.ProvinceEnum201402.NC: return ProvinceEnum201403.NC;
        case fmx201402.ProvinceEnum201402.ND: return ProvinceEnum201403.ND;
        case fmx201402.ProvinceEnum201402.OH: return ProvinceEnum201403.OH;
        case fmx201402.ProvinceEnum201402.OK: return ProvinceEnum201403.OK;
        case fmx201402.ProvinceEnum201402.OR: return ProvinceEnum201403.OR;
        case fmx201402.ProvinceEnum201402.PA: return ProvinceEnum201403.PA;
        case fmx201402.ProvinceEnum201402.RI: return ProvinceEnum201403.RI;
        case fmx201402.ProvinceEnum201402.SC: return ProvinceEnum201403.SC;
        case fmx201402.ProvinceEnum201402.SD: return ProvinceEnum201403.SD;
        case fmx201402.ProvinceEnum201402.TN: return ProvinceEnum201403.TN;
        case fmx201402.ProvinceEnum201402.TX: return ProvinceEnum201403.TX;
        case fmx201402.ProvinceEnum201402.UT: return ProvinceEnum201403.UT;
        case fmx201402.ProvinceEnum201402.VT: return ProvinceEnum201403.VT;
        case fmx201402.ProvinceEnum201402.VI: return ProvinceEnum201403.VI;
        case fmx201402.ProvinceEnum201402.WA: return ProvinceEnum201403.WA;
        case fmx201402.ProvinceEnum201402.WV: return ProvinceEnum201403.WV;
        case fmx201402.ProvinceEnum201402.WI: return ProvinceEnum201403.WI;
        case fmx201402.ProvinceEnum201402.WY: return ProvinceEnum201403.WY;
        // Unlisted codes yield null, the same result as a null input, so callers cannot tell the
        // two cases apart.
        default: return null;
      }
    }
  }
}
