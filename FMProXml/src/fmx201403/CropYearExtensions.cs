/*
 * Converts an fmx201402.CropYear. Year is copied, PerYearSetup is converted with objBadInputs
 * passed along, and each Field goes through EmptyIfNull and its own Convert. Sales, Transfers and
 * Adjustments always start as empty arrays, whatever the source held.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201403
{
  public static class CropYearExtensions
  {
    public static CropYear Convert(this fmx201402.CropYear objOld, Inputs objBadInputs)
    {
      if (objOld == null)
        return null;
      return new CropYear()
      {
        Year = objOld.Year,
        PerYearSetup = objOld.PerYearSetup.Convert(objBadInputs),
        Fields = objOld.Fields.EmptyIfNull().Select(x => x.Convert()).ToArray(),
        Sales = new Sale[] { },
        Transfers = new StorageTransfer[] { },
        Adjustments = new InventoryAdjustment[] { },
      };
    }
  }
}
