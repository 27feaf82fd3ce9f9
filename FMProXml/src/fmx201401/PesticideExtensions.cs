/*
 * Upgrades a 201303 pesticide definition. The base Pesticide gets the key, converted type, group,
 * integer re-entry and harvest intervals, registration number, organic flag and notes. Its
 * per-crop-year list is handed to the YearlySetup accumulator. The second Convert later turns each
 * per-year entry into a PesticideAndCropYear, taking the name reference from the parent pesticide.
 * The type enum maps by name, and an array overload applies that mapping element by element.
 */
using System;
using System.Text;
using System.Xml.Serialization;
namespace FMProXml.fmx201401
{
    public static class PesticideExtensions
    {
        #region Implementation

        public static Pesticide Convert(this FMProXml.fmx201303.Pesticide objOld, YearlySetup objPerYearSetup)
        {
            if (objOld == null) { return null; }
            Pesticide obj = new Pesticide();

            obj.PesticideNameKey = objOld.PesticideNameKey;
            obj.Type = objOld.Type.Convert();
            obj.Group = objOld.Group;
            // Both day counts pass through AsInteger rather than being assigned directly.
            obj.DaysToReEntry = objOld.DaysToReEntry.AsInteger();
            obj.DaysToHarvest = objOld.DaysToHarvest.AsInteger();
            obj.PCPNo = objOld.PCPNo;
            obj.IsOrganic = objOld.IsOrganic;
            obj.Notes = objOld.Notes;
            obj.local = objOld.local;
            obj.localSpecified = objOld.localSpecified;

            // The old pesticide is passed together with its per-year list, so the later conversion
            // can read PesticideNameKey from it. No per-year data is set on the returned object
            // here.
            objPerYearSetup.AddPesticide(objOld, objOld.PesticideAndCropYear);

            return obj;
        }
        public static PesticideAndCropYear Convert(this FMProXml.fmx201303.PesticidePesticideAndCropYear objOld, FMProXml.fmx201303.Pesticide objPesticide)
        {
            if (objOld == null) { return null; }
            PesticideAndCropYear obj = new PesticideAndCropYear();

            // The name reference is taken from the parent pesticide argument, not from the
            // per-year entry.
            obj.PesticideNameRef = objPesticide.PesticideNameKey;
            obj.UnitCost = objOld.UnitCost;
            // The element-name array and Items are folded into the single Item field by a Convert
            // extension on ItemsElementName.
            obj.Item = objOld.ItemsElementName.Convert(objOld.Items);

            return obj;
        }
        /// <summary>
        /// Seventeen old types map to the new member with the same name. SeedTreatment is reached
        /// only through default, so every value not listed here becomes SeedTreatment.
        /// </summary>
        public static PesticideTypeEnum Convert(this FMProXml.fmx201303.PesticideTypeEnum enm)
        {
            switch (enm)
            {
                case FMProXml.fmx201303.PesticideTypeEnum.Acaricide:
                    {
                        return PesticideTypeEnum.Acaricide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Adjuvant:
                    {
                        return PesticideTypeEnum.Adjuvant;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Algaecide:
                    {
                        return PesticideTypeEnum.Algaecide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.AnimalRepellent:
                    {
                        return PesticideTypeEnum.AnimalRepellent;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Bactericide:
                    {
                        return PesticideTypeEnum.Bactericide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.BirdRepellent:
                    {
                        return PesticideTypeEnum.BirdRepellent;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.BirdToxicant:
                    {
                        return PesticideTypeEnum.BirdToxicant;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Desiccant:
                    {
                        return PesticideTypeEnum.Desiccant;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Fungicide:
                    {
                        return PesticideTypeEnum.Fungicide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Herbicide:
                    {
                        return PesticideTypeEnum.Herbicide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Insecticide:
                    {
                        return PesticideTypeEnum.Insecticide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Molluscicide:
                    {
                        return PesticideTypeEnum.Molluscicide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Nematicide:
                    {
                        return PesticideTypeEnum.Nematicide;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Other:
                    {
                        return PesticideTypeEnum.Other;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.PlantGrowthRegulator:
                    {
                        return PesticideTypeEnum.PlantGrowthRegulator;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.PruningPaint:
                    {
                        return PesticideTypeEnum.PruningPaint;
                    }
                case FMProXml.fmx201303.PesticideTypeEnum.Rodenticide:
                    {
                        return PesticideTypeEnum.Rodenticide;
                    }
                default:
                    {
                        return PesticideTypeEnum.SeedTreatment;
                    }
            }
        }
        /// <summary>
        /// A null array stays null rather than becoming empty, and an empty array gives a new empty
        /// array. Example: {Herbicide, Fungicide} becomes a two-element array holding the new
        /// Herbicide and Fungicide in the same positions.
        /// </summary>
        public static PesticideTypeEnum[] Convert(this FMProXml.fmx201303.PesticideTypeEnum[] lstOld)
        {
            if (lstOld == null) { return null; }
            var lstNew = new PesticideTypeEnum[lstOld.Length];

            for (int i = 0; i < lstOld.Length; i++)
            {
                lstNew[i] = lstOld[i].Convert();
            }

            return lstNew;
        }

        #endregion
    }
}
