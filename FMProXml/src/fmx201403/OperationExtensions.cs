/*
 * Builds the newer field operation from the older one. It copies the scalar fields and converts
 * the crop item, area unit, status, environment and image. Each activity in Items goes through
 * ConvertActivity, which picks the matching typed conversion. The equipment, labour and
 * land-allocation lists are copied into new arrays and trimmed one element at a time. Like the
 * observation converters, Convert copies the insert and update flags with their Specified partners
 * and calls Trim last.
 */
namespace FMProXml.fmx201403
{
    using System;
    using System.Data;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    /// <summary>
    /// Converts field operations, including the activities inside them, which can be of several
    /// types.
    /// </summary>
    public static class OperationExtensions
    {
        public static Operation Convert(this fmx201402.Operation objOld)
        {
            if (objOld == null)
                return null;
            
            // Items keeps one entry for each old activity, in the same order. A null activity or
            // one of an unrecognised type becomes null, so three old activities with one unknown
            // type give three entries with a null in that place.
            Operation result = new Operation()
            {
                RowID = objOld.RowID,
                StartDate = objOld.StartDate,
                StopDate = objOld.StopDate,
                Item = Crop.ConvertCropName(objOld.Item),
                TotalArea = objOld.TotalArea,
                TotalAreaUnit = objOld.TotalAreaUnit.Convert(),
                Duration = objOld.Duration,
                Status = objOld.Status.Convert(),
                CropGrowthStage = objOld.CropGrowthStage,
                OtherCosts = objOld.OtherCosts,
                Notes = objOld.Notes,
                Items = objOld.Items.EmptyIfNull().Select(x => ConvertActivity(x)).ToArray(),
                Environment = objOld.Environment.Convert(),
                Equipment = objOld.Equipment.EmptyIfNull().ToArray(),
                Labour = objOld.Labour.EmptyIfNull().ToArray(),
                LandAllocations = objOld.LandAllocations.EmptyIfNull().ToArray(),
                GISOverlayData = null,
                Image = Images.Convert(objOld.Image),
            };
            result.insert = objOld.insert;
            result.insertSpecified = objOld.insertSpecified;
            result.update = objOld.update;
            result.updateSpecified = objOld.updateSpecified;
            result.Trim();
            
            return result;
        }

        /// <summary>
        /// The order of these checks matters only if one activity type derives from another. The
        /// first check that matches wins.
        /// </summary>
        private static object ConvertActivity(object objOld)
        {
            if (objOld == null)
                return null;
            if (objOld is fmx201402.Seeding)
                return ((fmx201402.Seeding)objOld).Convert();
            if (objOld is fmx201402.PestControl)
                return ((fmx201402.PestControl)objOld).Convert();
            if (objOld is fmx201402.Fertilizing)
                return ((fmx201402.Fertilizing)objOld).Convert();
            if (objOld is fmx201402.ManureSpreading)
                return ((fmx201402.ManureSpreading)objOld).Convert();
            if (objOld is fmx201402.Irrigating)
                return ((fmx201402.Irrigating)objOld).Convert();
            if (objOld is fmx201402.Tilling)
                return ((fmx201402.Tilling)objOld).Convert();
            if (objOld is fmx201402.OtherOperation)
                return ((fmx201402.OtherOperation)objOld).Convert();
            // An unrecognised activity type returns null here instead of throwing, unlike the
            // sample-unit conversion, which casts and throws.
            return null;
        }

        [DebuggerStepThrough]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public static void Trim(this Operation obj)
        {
            if (obj == null)
                return;
            
            obj.RowID = obj.RowID.TrimString();
            obj.CropGrowthStage = obj.CropGrowthStage.TrimString();
            obj.Notes = obj.Notes.TrimString();
            // Select throws ArgumentNullException on a null array, so these three lines need
            // non-null Equipment, Labour and LandAllocations. Each element is replaced by its
            // trimmed form in a new array.
            obj.Equipment = obj.Equipment.Select(x => x.TrimString()).ToArray();
            obj.Labour = obj.Labour.Select(x => x.TrimString()).ToArray();
            obj.LandAllocations = obj.LandAllocations.Select(x => x.TrimString()).ToArray();
            // A crop item that is not a string is cast to CropNameAndVarietyType. Any other type
            // throws InvalidCastException.
            if (obj.Item != null)
            {
                // A string crop name is replaced by its trimmed form. For a name-and-variety item,
                // the value its Trim returns is assigned back to Item.
                if (obj.Item is string)
                    obj.Item = ((string)obj.Item).TrimString();
                else
                    obj.Item = ((CropNameAndVarietyType)obj.Item).Trim();
            }
        }
    }
}
