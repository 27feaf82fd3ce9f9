/*
 * Converts fmx201402 crop data into fmx201403 types. Crop.Convert copies scalar fields and routes
 * the crop-name Item through Crop.ConvertCropName. Each nested object goes to its own Convert
 * overload in this class. The Trim overloads then tidy the strings, including those inside a
 * name-and-variety Item. Every Convert returns null for a null source.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201403
{
  public static class CropExtensions
  {
    public static Crop Convert(this fmx201402.Crop objOld)
    {
      Crop objNew;

      if (objOld == null)
        return null;

      objNew = new Crop();
      objNew.RowID = objOld.RowID;
      // ConvertCropName turns an old CropNameAndVarietyType into the new type and passes any other
      // Item, such as a CropNameKey string, through unchanged.
      objNew.Item = Crop.ConvertCropName(objOld.Item);
      objNew.CropType = objOld.CropType.Convert();
      objNew.InventoryUnit = objOld.InventoryUnit.Convert();
      objNew.HarvestWeight = objOld.HarvestWeight.Convert();
      objNew.OptimumPlantDensity = objOld.OptimumPlantDensity.Convert();
      objNew.Notes = objOld.Notes;
      objNew.GISColour = objOld.GISColour;

      objNew.Trim();
      return objNew;
    }
    public static CropAndCropYear Convert(this fmx201402.CropAndCropYear objOld)
    {
      CropAndCropYear objNew;

      if (objOld == null)
        return null;

      objNew = new CropAndCropYear();
      // Item is the only member set here before trimming.
      objNew.Item = Crop.ConvertCropName(objOld.Item);

      objNew.Trim();
      return objNew;
    }
    public static CropNameAndVarietyType Convert(this fmx201402.CropNameAndVarietyType objOld)
    {
      if (objOld == null)
        return null;

      return new CropNameAndVarietyType() { Name = objOld.Name, Variety = objOld.Variety };
    }

    public static InventoryUnitType Convert(this fmx201402.InventoryUnitType objOld)
    {
      fmx201402.AnyWeightOrVolume ObjOldAny;

      if (objOld == null)
        return null;

      // This assignment needs the old InventoryUnitType to be usable as an
      // fmx201402.AnyWeightOrVolume. That lets the shared AnyWeightOrVolume Convert be reused,
      // keeping only its Item.
      ObjOldAny = objOld;

      AnyWeightOrVolume AwVAny = ObjOldAny.Convert();
      return new InventoryUnitType() { Item = AwVAny.Item };
    }

    public static CropHarvestWeight Convert(this fmx201402.CropHarvestWeight objOld)
    {
      if (objOld == null)
        return null;

      return new CropHarvestWeight()
      {
        Value = objOld.Value,
        Unit1 = objOld.Unit1.Convert(),
        Unit2 = objOld.Unit2.Convert()
      };
    }

    public static CropOptimumPlantDensity Convert(this fmx201402.CropOptimumPlantDensity objOld)
    {
      if (objOld == null)
        return null;

      return new CropOptimumPlantDensity()
      {
        Min = objOld.Min,
        Max = objOld.Max,
        Unit = objOld.Unit.Convert()
      };
    }

    public static void Trim(this Crop obj)
    {
      if (obj == null)
        return;
      obj.RowID = obj.RowID.TrimString();
      obj.Notes = obj.Notes.TrimString();

      // A non-string Item is cast to CropNameAndVarietyType, so an Item of any other type would
      // throw InvalidCastException here.
      if (obj.Item != null)
      {
        if (obj.Item is string)
          obj.Item = ((string)obj.Item).TrimString();
        else
          obj.Item = ((CropNameAndVarietyType)obj.Item).Trim();
      }
    }
    public static void Trim(this CropAndCropYear obj)
    {
      if (obj == null)
        return;

      if (obj.Item != null)
      {
        if (obj.Item is string)
          obj.Item = ((string)obj.Item).TrimString();
        else
          obj.Item = ((CropNameAndVarietyType)obj.Item).Trim();
      }
    }
    /// <summary>
    /// Returns a new trimmed instance instead of changing obj, which is why both callers above
    /// assign the result back to Item.
    /// </summary>
    public static CropNameAndVarietyType Trim(this CropNameAndVarietyType obj)
    {
      if (obj == null)
        return null;

      return new CropNameAndVarietyType() { Name = obj.Name.TrimString(), Variety = obj.Variety.TrimString() };
    }
  }
}
