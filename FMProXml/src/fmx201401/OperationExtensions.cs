/*
 * Upgrades a 201303 field operation to the 201401 model. Scalar fields are copied, status and
 * units pass through Convert extensions, and the crop reference goes through Crop.ConvertCropName.
 * Name-reference arrays are copied into new arrays, with null treated as empty. The mixed activity
 * array is dispatched element by element to the matching activity converter, such as Seeding,
 * PestControl or OtherOperation.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
namespace FMProXml.fmx201401
{
    public static class OperationExtensions
    {
        #region Implementation

        public static Operation Convert(this FMProXml.fmx201303.Operation objOld)
        {
            if (objOld == null) { return null; }
            Operation obj = new Operation();

            obj.RowID = objOld.RowID;
            obj.StartDate = objOld.StartDate;
            obj.StopDate = objOld.StopDate;
            obj.Item = Crop.ConvertCropName(objOld.Item);
            obj.TotalArea = objOld.TotalArea;
            obj.TotalAreaUnit = objOld.TotalAreaUnit.Convert();
            obj.Duration = objOld.Duration;
            obj.Status = objOld.Status.Convert();
            obj.CropGrowthStage = objOld.CropGrowthStage;
            obj.OtherCosts = objOld.OtherCosts;
            obj.Notes = objOld.Notes;
            // Each activity is converted according to its runtime type. An unrecognized or null
            // element becomes a null entry, so the output keeps the input's length and order.
            obj.Items = objOld.Items.EmptyIfNull().Select(x => ConvertActivity(x)).ToArray<object>();
            obj.Environment = objOld.Environment.Convert();
            // The three name-reference arrays are renamed here: EquipmentNameRef becomes
            // Equipment, LabourNameRef becomes Labour and Level1LandNameRef becomes
            // LandAllocations. ToArray builds a new array, and a null source gives an empty one.
            obj.Equipment = objOld.EquipmentNameRef.EmptyIfNull().ToArray<string>();
            obj.Labour = objOld.LabourNameRef.EmptyIfNull().ToArray<string>();
            obj.LandAllocations = objOld.Level1LandNameRef.EmptyIfNull().ToArray<string>();
            obj.GISOverlayData = objOld.GISOverlayData.Convert();
            obj.local = objOld.local;
            obj.localSpecified = objOld.localSpecified;

            return obj;
        }
        /// <summary>
        /// Four statuses map by name. Every other value falls to default and becomes Recommended.
        /// </summary>
        public static OperationStatusEnum Convert(this FMProXml.fmx201303.OperationStatusEnum enm)
        {
            switch (enm)
            {
                case FMProXml.fmx201303.OperationStatusEnum.Cancelled:
                    {
                        return OperationStatusEnum.Cancelled;
                    }
                case FMProXml.fmx201303.OperationStatusEnum.Completed:
                    {
                        return OperationStatusEnum.Completed;
                    }
                case FMProXml.fmx201303.OperationStatusEnum.InProgress:
                    {
                        return OperationStatusEnum.InProgress;
                    }
                case FMProXml.fmx201303.OperationStatusEnum.Planned:
                    {
                        return OperationStatusEnum.Planned;
                    }
                default:
                    {
                        return OperationStatusEnum.Recommended;
                    }
            }
        }
        /// <summary>
        /// Returns object so that converted activities of different types can share the Items
        /// array. Null comes back for null input or for any type not tested below.
        /// </summary>
        private static object ConvertActivity(object objOld)
        {
            if (objOld == null) { return null; }

            if (objOld is FMProXml.fmx201303.Seeding) { return ((FMProXml.fmx201303.Seeding)objOld).Convert(); }
            if (objOld is FMProXml.fmx201303.PestControl) { return ((FMProXml.fmx201303.PestControl)objOld).Convert(); }
            if (objOld is FMProXml.fmx201303.Fertilizing) { return ((FMProXml.fmx201303.Fertilizing)objOld).Convert(); }
            if (objOld is FMProXml.fmx201303.ManureSpreading) { return ((FMProXml.fmx201303.ManureSpreading)objOld).Convert(); }
            if (objOld is FMProXml.fmx201303.Irrigating) { return ((FMProXml.fmx201303.Irrigating)objOld).Convert(); }
            if (objOld is FMProXml.fmx201303.Tilling) { return ((FMProXml.fmx201303.Tilling)objOld).Convert(); }
            if (objOld is FMProXml.fmx201303.OtherOperation) { return ((FMProXml.fmx201303.OtherOperation)objOld).Convert(); }

            return null;
        }

        #endregion
    }
}
