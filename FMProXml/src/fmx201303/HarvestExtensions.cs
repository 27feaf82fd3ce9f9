/*
 * Converts harvest records and their lot lists. Harvest copies its scalars and name references and
 * rebuilds the crop item through CropExtensions. It hands status, environment, units and the GIS
 * overlay to the converters for those types. Lot and its array overload copy lot numbers and
 * notes.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class HarvestExtensions
    {
        public static fmx201303.Harvest Convert(this fmx201302.Harvest objOld)
        {
            if (objOld == null) return null;
            fmx201303.Harvest objNew = new fmx201303.Harvest();
            objNew.RowID = objOld.RowID;
            objNew.StartDate = objOld.StartDate;
            objNew.StopDate = objOld.StopDate;

            // A null Item skips the type test and leaves the new Item null. The crop
            // name-and-variety form is rebuilt, and any other value is assigned unchanged.
            if (objOld.Item != null)
            {
                if ((objOld.Item is fmx201302.CropNameAndVarietyType))
                    objNew.Item = CropExtensions.Convert((fmx201302.CropNameAndVarietyType)objOld.Item);
                else
                    objNew.Item = objOld.Item;
            }

            objNew.TotalArea = objOld.TotalArea;
            objNew.TotalAreaUnit = UnitExtensions.Convert(objOld.TotalAreaUnit);
            objNew.Duration = objOld.Duration;
            objNew.DurationSpecified = objOld.DurationSpecified;
            // Status goes through OperationExtensions, so harvests use the same status mapping as
            // operations.
            objNew.Status = OperationExtensions.Convert(objOld.Status);
            objNew.TotalYield = objOld.TotalYield;
            objNew.TotalYieldUnit = UnitExtensions.Convert(objOld.TotalYieldUnit);
            objNew.Grade = objOld.Grade;
            objNew.OtherCosts = objOld.OtherCosts;
            objNew.OtherCostsSpecified = objOld.OtherCostsSpecified;
            // CropMoisture has no Specified flag, while CropMoisturePercent does. Each is copied
            // exactly as it stands.
            objNew.CropMoisture = objOld.CropMoisture;
            objNew.CropMoisturePercent = objOld.CropMoisturePercent;
            objNew.CropMoisturePercentSpecified = objOld.CropMoisturePercentSpecified;
            objNew.Notes = objOld.Notes;
            objNew.Environment = EnvironmentExtensions.Convert(objOld.Environment);
            // The equipment, labour and level-1 land references are copied as they are. Nothing
            // here checks them against the referenced records.
            objNew.EquipmentNameRef = objOld.EquipmentNameRef;
            objNew.LabourNameRef = objOld.LabourNameRef;
            objNew.Level1LandNameRef = objOld.Level1LandNameRef;
            // Resolves to the Lot array overload below, so a null list stays null.
            objNew.Lot = Convert(objOld.Lot);
            objNew.GISOverlayData = GISExtensions.Convert(objOld.GISOverlayData);
            objNew.local = objOld.local;
            objNew.localSpecified = objOld.localSpecified;
            return objNew;
        }

        public static fmx201303.Harvest[] Convert(this fmx201302.Harvest[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Harvest[] lstNew = new fmx201303.Harvest[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        public static fmx201303.Lot Convert(this fmx201302.Lot objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Lot()
            {
                LotNumber = objOld.LotNumber,
                Notes = objOld.Notes,
            };
        }

        /// <summary>
        /// Same-length new array, converted index by index. Null lots stay null.
        /// </summary>
        public static fmx201303.Lot[] Convert(this fmx201302.Lot[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Lot[] lstNew = new fmx201303.Lot[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }
    }
}
