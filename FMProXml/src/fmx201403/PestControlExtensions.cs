/*
 * Converts an fmx201402 pest control record into the fmx201403 model, recursing from the record
 * into its pesticides and from each pesticide into its pests. Each Convert copies fields, maps
 * unit fields through their own Convert, turns child lists into arrays and trims its own strings
 * before returning. A finished tree is therefore trimmed at every level, and a null input at any
 * level gives null.
 */
using System.Linq;

namespace FMProXml.fmx201403
{
    public static class PestControlExtensions
    {
        public static PestControl Convert(this fmx201402.PestControl objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PestControl();
            objNew.Carrier = objOld.Carrier;
            objNew.WaterVolume = objOld.WaterVolume;
            objNew.WaterVolumeUnit = objOld.WaterVolumeUnit.Convert();
            objNew.NozzlePressure = objOld.NozzlePressure;
            objNew.NozzlePressureUnit = objOld.NozzlePressureUnit.Convert();
            objNew.NozzleType = objOld.NozzleType;
            objNew.ApplicationMethod = objOld.ApplicationMethod;
            objNew.LabelInstructionsFollowed = objOld.LabelInstructionsFollowed;
            objNew.Notes = objOld.Notes;
            // Each pesticide is converted, and so already trimmed, before it is stored.
            objNew.Pesticides = objOld.Pesticides.EmptyIfNull().Select(x => x.Convert()).ToArray();
            
            objNew.Trim();
            return objNew;
        }

        public static PestControlPesticide Convert(this fmx201402.PestControlPesticide objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PestControlPesticide();
            objNew.PesticideAndCropYearNameRef = objOld.PesticideAndCropYearNameRef;
            objNew.Area = objOld.Area;
            objNew.Amount = objOld.Amount;
            objNew.AmountUnit = objOld.AmountUnit.Convert();
            objNew.LotNumber = objOld.LotNumber;
            objNew.Pests = objOld.Pests.EmptyIfNull().Select(x => x.Convert()).ToArray();

            objNew.Trim();
            return objNew;
        }

        public static PestControlPest Convert(this fmx201402.PestControlPest objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PestControlPest();
            objNew.PestNameRef = objOld.PestNameRef;
            objNew.Severity = objOld.Severity;
            objNew.GrowthStage = objOld.GrowthStage;
            
            objNew.Trim();
            return objNew;
        }

        /// <summary>
        /// Trims only this level's free-text fields, in place. Child pesticides are not visited
        /// because their own Convert has already trimmed them, and a null obj is ignored.
        /// </summary>
        public static void Trim(this fmx201403.PestControl obj)
        {
            if (obj == null) { return; }
            obj.Carrier = obj.Carrier.TrimString();
            obj.NozzleType = obj.NozzleType.TrimString();
            obj.ApplicationMethod = obj.ApplicationMethod.TrimString();
            obj.Notes = obj.Notes.TrimString();
        }

        /// <summary>
        /// Area and Amount are left as they are; only the reference and the lot number are trimmed.
        /// </summary>
        public static void Trim(this fmx201403.PestControlPesticide obj)
        {
            if (obj == null) { return; }
            obj.PesticideAndCropYearNameRef = obj.PesticideAndCropYearNameRef.TrimString();
            obj.LotNumber = obj.LotNumber.TrimString();
        }

        public static void Trim(this fmx201403.PestControlPest obj)
        {
            if (obj == null) { return; }
            obj.PestNameRef = obj.PestNameRef.TrimString();
            obj.Severity = obj.Severity.TrimString();
            obj.GrowthStage = obj.GrowthStage.TrimString();
        }
    }
}
