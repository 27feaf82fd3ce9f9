/*
 * Converts level-2 land records: their soil and slope description, then per-crop-year entries with
 * area, GIS boundary, ownership and allocations to level-1 land. Calls go from Level2Land to the
 * year-entry array, then to each entry, then to its allocation array and each allocation. GIS data
 * goes to GISExtensions and units go to UnitExtensions. Null input at any level returns null, and
 * arrays keep their length and order.
 */
using fmx201303 = FMProXml.fmx201303;
using fmx201302 = FMProXml.fmx201302;

namespace FMProXml.fmx201303
{
    public static class Level2LandExtensions
    {
        /// <summary>
        /// SlopePercent has no Specified flag while SlopeLength does. Both are copied as they are,
        /// and only SlopeLengthUnit is converted.
        /// </summary>
        public static fmx201303.Level2Land Convert(this fmx201302.Level2Land objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Level2Land()
            {
                Level2LandNameKey = objOld.Level2LandNameKey,
                SoilZoneSeries = objOld.SoilZoneSeries,
                PolygonID = objOld.PolygonID,
                Drainage = objOld.Drainage,
                SurfaceTexture = objOld.SurfaceTexture,
                HydrologicSoilGroup = objOld.HydrologicSoilGroup,
                SlopePercent = objOld.SlopePercent,
                SlopeLength = objOld.SlopeLength,
                SlopeLengthSpecified = objOld.SlopeLengthSpecified,
                SlopeLengthUnit = UnitExtensions.Convert(objOld.SlopeLengthUnit),
                SlopeDescription = objOld.SlopeDescription,
                Notes = objOld.Notes,
                Level2LandAndCropYear = Convert(objOld.Level2LandAndCropYear),
                local = objOld.local,
                localSpecified = objOld.localSpecified
            };
        }

        public static fmx201303.Level2LandLevel2LandAndCropYear[] Convert(this fmx201302.Level2LandLevel2LandAndCropYear[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Level2LandLevel2LandAndCropYear[] lstNew = new fmx201303.Level2LandLevel2LandAndCropYear[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        public static fmx201303.Level2LandLevel2LandAndCropYear Convert(this fmx201302.Level2LandLevel2LandAndCropYear objOld)
        {
            if (objOld == null) return null;
            // The entry is built first, so the ownership fields can be added afterwards only when
            // the source has them.
            fmx201303.Level2LandLevel2LandAndCropYear objNew = new fmx201303.Level2LandLevel2LandAndCropYear()
            {
                CropYear = objOld.CropYear,
                TotalArea = objOld.TotalArea,
                TotalAreaSpecified = objOld.TotalAreaSpecified,
                TotalAreaUnit = UnitExtensions.Convert(objOld.TotalAreaUnit),
                GISBoundary = GISExtensions.Convert(objOld.GISBoundary),
                LandAllocation = Convert(objOld.LandAllocation),
            };

            // Item and its choice tag are set together only when Item exists, because the tag
            // describes Item.
            if (objOld.Item != null)
            {
                objNew.Item = OwnershipTypeExtensions.Convert(objOld.Item);

                // OwnershipCropShared and OwnershipLeased map to their namesakes. Every other tag
                // value becomes OwnershipRented.
                switch (objOld.ItemElementName)
                {
                    case fmx201302.ItemChoiceType5.OwnershipCropShared:
                        objNew.ItemElementName = ItemChoiceType5.OwnershipCropShared;
                        break;
                    case fmx201302.ItemChoiceType5.OwnershipLeased:
                        objNew.ItemElementName = ItemChoiceType5.OwnershipLeased;
                        break;
                    default:
                        objNew.ItemElementName = ItemChoiceType5.OwnershipRented;
                        break;
                }
            }
            return objNew;
        }

        /// <summary>
        /// Same-length new array, converted index by index. Null allocations stay null.
        /// </summary>
        public static fmx201303.Level2LandLevel2LandAndCropYearLandAllocation[] Convert(this fmx201302.Level2LandLevel2LandAndCropYearLandAllocation[] lstOld)
        {
            if (lstOld == null) return null;
            fmx201303.Level2LandLevel2LandAndCropYearLandAllocation[] lstNew = new fmx201303.Level2LandLevel2LandAndCropYearLandAllocation[lstOld.Length];
            for (int ii = 0; ii < lstOld.Length; ii++)
            {
                lstNew[ii] = Convert(lstOld[ii]);
            }
            return lstNew;
        }

        /// <summary>
        /// Copies the level-1 land reference and the amount. Amounts are not totalled or checked
        /// against TotalArea here.
        /// </summary>
        public static fmx201303.Level2LandLevel2LandAndCropYearLandAllocation Convert(this fmx201302.Level2LandLevel2LandAndCropYearLandAllocation objOld)
        {
            if (objOld == null) return null;
            return new fmx201303.Level2LandLevel2LandAndCropYearLandAllocation()
            {
                Level1LandNameRef = objOld.Level1LandNameRef,
                Amount = objOld.Amount,
            };
        }
    }
}
