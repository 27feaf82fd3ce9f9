using System;
using System.Text;

namespace FMProXml.fmx201402
{
    #region Conversion
    /// <summary>
    /// Equipment keys and references are copied unchanged, so references from crop-year records
    /// still resolve after conversion.
    /// </summary>
    public static class EquipmentExtensions
    {
        #region Equipment

        /** <summary>
         * Converts Equipment to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.Equipment Convert(this fmx201401.Equipment objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.Equipment() {
                EquipmentNameKey = objOld.EquipmentNameKey,
                Type = objOld.Type,
                Notes = objOld.Notes                   
                };
            }

        #endregion
        #region EquipmentAndCropYear

        /** <summary>
         * Converts EquipmentAndCropYear to version fmx 2014-02
         * </summary>
         */
        public static fmx201402.EquipmentAndCropYear Convert(this fmx201401.EquipmentAndCropYear objOld)
            {
                if(objOld == null)
                    return null; // because this class is nested and optional

                return new fmx201402.EquipmentAndCropYear() {
                EquipmentNameRef = objOld.EquipmentNameRef,
                UnitCost = objOld.UnitCost,
                UnitCostUnit = objOld.UnitCostUnit.Convert(),
                Item = objOld.Item.Convert() // Union of: ItemChoice, Type: Ownership
                };
            }

        #endregion
    }

    #endregion
}
