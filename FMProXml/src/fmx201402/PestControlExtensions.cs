/*
 * Converts pest-control records from fmx201401 to fmx201402 in three nested levels: a pest control
 * holds pesticides, and each pesticide holds the pests it targeted. Each level copies its plain
 * fields unchanged, converts its unit fields through their own Convert overloads, and maps its
 * child list element by element into an array. A null at any of the three levels converts to null.
 */
using System.Linq;
using FMProXml.fmx201401;
namespace FMProXml.fmx201402
{
    public static class PestControlExtensions
    {
        public static PestControl Convert(this FMProXml.fmx201401.PestControl objOld)
        {
            if (objOld == null) return null;

            // Only the unit fields are mapped while their numeric partners are copied, so a water
            // volume of 200 stays 200 with just its unit converted.
            return new PestControl {
              Carrier = objOld.Carrier
              , WaterVolume = objOld.WaterVolume
              , WaterVolumeUnit = objOld.WaterVolumeUnit.Convert()
              , NozzlePressure = objOld.NozzlePressure
              , NozzlePressureUnit = objOld.NozzlePressureUnit.Convert()
              , NozzleType = objOld.NozzleType
              , ApplicationMethod = objOld.ApplicationMethod
              , LabelInstructionsFollowed = objOld.LabelInstructionsFollowed
              , Notes = objOld.Notes
              , Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static PestControlPesticide Convert(this FMProXml.fmx201401.PestControlPesticide objOld)
        {
            if (objOld == null) return null;

            // The name reference is copied verbatim and is not looked up or checked against any
            // pesticide here.
            return new PestControlPesticide {
              PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef
              , Area = objOld.Area
              , Amount = objOld.Amount
              , AmountUnit = objOld.AmountUnit.Convert()
              , LotNumber = objOld.LotNumber
              , Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray()
            };
        }

        public static PestControlPest Convert(this FMProXml.fmx201401.PestControlPest objOld)
        {
            if (objOld == null) return null;

            // Severity and GrowthStage are copied without any mapping.
            return new PestControlPest {
              PestNameRef = objOld.PestNameRef
              , Severity = objOld.Severity
              , GrowthStage = objOld.GrowthStage
            };
        }
    }
}
