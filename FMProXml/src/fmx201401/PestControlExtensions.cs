/*
 * Upgrades a 201303 pest control activity, three levels deep: the activity, its pesticide
 * applications and each application's target pests. Units are converted through their own Convert
 * extensions. At each level a null child array becomes an empty array, and a null element becomes
 * a null entry.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
namespace FMProXml.fmx201401
{
    public static class PestControlExtensions
    {
        #region Implementation

        public static PestControl Convert(this FMProXml.fmx201303.PestControl objOld)
        {
            if (objOld == null) { return null; }
            PestControl obj = new PestControl();

            obj.Carrier = objOld.Carrier;
            obj.WaterVolume = objOld.WaterVolume;
            obj.WaterVolumeUnit = objOld.WaterVolumeUnit.Convert();
            obj.NozzlePressure = objOld.NozzlePressure;
            obj.NozzlePressureUnit = objOld.NozzlePressureUnit.Convert();
            obj.NozzleType = objOld.NozzleType;
            obj.ApplicationMethod = objOld.ApplicationMethod;
            obj.LabelInstructionsFollowed = objOld.LabelInstructionsFollowed;
            obj.Notes = objOld.Notes;
            // Each pesticide row is converted by the overload below, which in turn converts that
            // row's pest list.
            obj.Pesticides = objOld.PestControlPesticide.EmptyIfNull().Select(x => x.Convert()).ToArray<PestControlPesticide>();

            return obj;
        }
        public static PestControlPesticide Convert(this FMProXml.fmx201303.PestControlPestControlPesticide objOld)
        {
            if (objOld == null) { return null; }
            PestControlPesticide obj = new PestControlPesticide();

            // The old PesticideNameRef string is stored unchanged in PesticideAndCropYearNameRef.
            obj.PesticideAndCropYearNameRef = objOld.PesticideNameRef;
            obj.Area = objOld.Area;
            obj.Amount = objOld.Amount;
            obj.AmountUnit = objOld.AmountUnit.Convert();
            obj.LotNumber = objOld.LotNumber;
            obj.Pests = objOld.PesticidePest.EmptyIfNull().Select(x => x.Convert()).ToArray<PestControlPest>();

            return obj;
        }
        /// <summary>
        /// Copies the pest reference, severity and growth stage as they are; a null input gives
        /// null.
        /// </summary>
        public static PestControlPest Convert(this FMProXml.fmx201303.PestControlPestControlPesticidePesticidePest objOld)
        {
            if (objOld == null) { return null; }
            PestControlPest obj = new PestControlPest();

            obj.PestNameRef = objOld.PestNameRef;
            obj.Severity = objOld.Severity;
            obj.GrowthStage = objOld.GrowthStage;

            return obj;
        }

        #endregion
    }
}
