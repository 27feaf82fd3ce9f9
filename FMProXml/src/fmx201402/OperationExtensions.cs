/*
 * Converts an fmx201401 field operation to fmx201402, including the activities it lists. Scalar
 * fields are copied, and crop name, units, status, environment, GIS overlay and image go through
 * shared converters. Each entry of Items goes through ConvertActivity, which sends it to the
 * converter for its activity type. Equipment, labour and land allocations are copied into new
 * arrays holding the same element objects, and the operation is flagged for insert with
 * updateSpecified false.
 */
using System;
using System.Linq;
using System.Text;

namespace FMProXml.fmx201402
{
    public static class OperationExtensions
    {
        public static Operation Convert(this fmx201401.Operation objOld)
        {
            if (objOld == null) return null;

            return new Operation()
            {
                RowID = objOld.RowID,
                StartDate = objOld.StartDate,
                StopDate = objOld.StopDate,
                Item = Crop.ConvertCropName(objOld.Item),
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = UnitTypeExtensions.Convert(objOld.TotalAreaUnit),
                Duration = objOld.Duration,
                Status = EnumExtensions.Convert(objOld.Status),
                CropGrowthStage = objOld.CropGrowthStage,
                OtherCosts = objOld.OtherCosts,
                Notes = objOld.Notes,
                Items = IEnumerableExtensions.EmptyIfNull(objOld.Items).Select(x => ConvertActivity(x)).ToArray (),
                Environment = EnvironmentExtensions.Convert(objOld.Environment),
                Equipment = IEnumerableExtensions.EmptyIfNull(objOld.Equipment).ToArray (),
                Labour = IEnumerableExtensions.EmptyIfNull(objOld.Labour).ToArray (),
                LandAllocations = IEnumerableExtensions.EmptyIfNull(objOld.LandAllocations).ToArray (),
                GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData),
                Image = Images.Convert(objOld.Image),
                insert = true,
                insertSpecified = true,
                updateSpecified = false
            };
        }

        /// <summary>
        /// Checks run in the listed order and the first matching type wins. A null entry, or an
        /// entry of none of the seven types, returns null, so the new Items array has the same
        /// length as the old one with null wherever no converter matched.
        /// </summary>
        static object ConvertActivity(object objOld)
        {
            if (objOld == null) return null;

            if (objOld is fmx201401.Seeding) return SeedingExtensions.Convert((fmx201401.Seeding)objOld);
            if (objOld is fmx201401.PestControl) return PestControlExtensions.Convert((fmx201401.PestControl)objOld);
            if (objOld is fmx201401.Fertilizing) return FertilizingExtensions.Convert((fmx201401.Fertilizing)objOld);
            if (objOld is fmx201401.ManureSpreading) return ManureSpreadingExtensions.Convert((fmx201401.ManureSpreading)objOld);
            if (objOld is fmx201401.Irrigating) return IrrigatingExtensions.Convert((fmx201401.Irrigating)objOld);
            if (objOld is fmx201401.Tilling) return TillingExtensions.Convert((fmx201401.Tilling)objOld);
            if (objOld is fmx201401.OtherOperation) return OtherOperationExtensions.Convert((fmx201401.OtherOperation)objOld);

            return null;
        }
    }
}
