using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FMProXml.fmx201701
{
    public partial class FieldManagerPRO : FieldManagerPROBase
    {
        #region Public constants

        /// <summary>
        /// Composite format with the seed name as {0} and the variety as {1}, joined by a single
        /// space.
        /// </summary>
        public static string SeedNameAndVarietyFormat = "{0} {1}";

        #endregion

        #region Public methods

        /// <summary>
        /// Remove a pesticide from the given crop year.
        /// The pesticide is also removed from the inputs when no other input of any crop year still refers to it.
        /// </summary>
        /// <param name="o">The pesticide to remove.</param>
        /// <param name="annee">The crop year.</param>
        public void RemovePesticide(Pesticide o, int annee)
        {
            List<PesticideAndCropYear> script;
            bool switchObject = true;

            // First() throws InvalidOperationException when no crop year has this year, so the
            // year must exist before calling.
            script = this.CropYears.Where(cye => cye.Year == annee).First().PerYearSetup.PesticidesAndCropYear.ToList();
            // Only the first link whose PesticideNameRef equals the pesticide key is removed.
            // First() throws if this crop year has no such link.
            script.Remove(script.Where(sl => sl.PesticideNameRef == o.PesticideNameKey).First());
            // The links are stored as an array, so the shortened list is written back as a new
            // array rather than edited in place.
            this.CropYears.Where(cye => cye.Year == annee).First().PerYearSetup.PesticidesAndCropYear = script.ToArray();

            //On verifie que la ressource ne soit plus utilisée dans les operations
            foreach (CropYear c in this.CropYears)
            {
                PesticideAndCropYear[] op = c.PerYearSetup.PesticidesAndCropYear;

                // One matching pesticide link in any crop year is enough to keep the pesticide,
                // so the scan stops at the first hit.
                if (op.Where(pys => pys.PesticideNameRef == o.PesticideNameKey).Count() > 0)
                {
                    switchObject = false;
                    break;
                }
            }

            //On effectue la transaction..
            if (switchObject)
            {
                // Reached only when no crop year's pesticide links refer to the pesticide key.
                List<Pesticide> sl = this.Setup.Inputs.Pesticides.ToList();
                // List.Remove drops only the first element equal to the pesticide and does nothing
                // if it is absent.
                sl.Remove(o);
                this.Setup.Inputs.Pesticides = sl.ToArray();
            }
        }


        /// <summary>
        /// Iterate fertilization operations which are for the current crop year.
        /// </summary>
        /// <param name="cy"></param>
        /// <returns></returns>
        public IEnumerable<Fertilizing> IterateFertilizingOperationForCurrentCropYear(CropYear cy)
        {
            // The iteration is lazy and runs again on each enumeration. Fields with null
            // Operations are skipped, and so are operations with null Items.
            foreach (Field la in cy.Fields.Where(la => la.Operations != null))
            {
                foreach (Operation op in la.Operations.Where(op => op.Items != null))
                {
                    // OfType keeps only items of this runtime type and passes over null items.
                    foreach (Fertilizing fer in op.Items.OfType<Fertilizing>())
                        yield return fer;
                }
            }
        }

        public IEnumerable<Tilling> IterateTillingOperationForCurrentCropYear(CropYear cy)
        {
            foreach (Field la in cy.Fields.Where(la => la.Operations != null))
            {
                foreach (Operation op in la.Operations.Where(op => op.Items != null))
                {
                    foreach (Tilling til in op.Items.OfType<Tilling>())
                        yield return til;
                }
            }
        }

        /// <summary>
        /// Yields the PestControl items of the crop year's field operations, walked the same way as
        /// the fertilizing items.
        /// </summary>
        public IEnumerable<PestControl> IterateSuplementalNControlForCurrentCropYear(CropYear cy)
        {
            foreach (Field la in cy.Fields.Where(la => la.Operations != null))
            {
                foreach (Operation op in la.Operations.Where(op => op.Items != null))
                {
                    foreach (PestControl pc in op.Items.OfType<PestControl>())
                        yield return pc;
                }
            }
        }


        public IEnumerable<Seeding> IterateSeedingOperationForCurrentCropYear(CropYear cy)
        {
            foreach (Field la in cy.Fields.Where(la => la.Operations != null))
            {
                foreach (Operation op in la.Operations.Where(op => op.Items != null))
                {
                    foreach (Seeding see in op.Items.OfType<Seeding>())
                        yield return see;
                }
            }
        }

        public IEnumerable<ManureSpreading> IterateManureSpreadingOperationForCurrentCropYear(CropYear cy)
        {
            foreach (Field la in cy.Fields.Where(la => la.Operations != null))
            {
                foreach (Operation op in la.Operations.Where(op => op.Items != null))
                {
                    foreach (ManureSpreading see in op.Items.OfType<ManureSpreading>())
                        yield return see;
                }
            }
        }


        public IEnumerable<OtherOperation> IterateOtherOperationForCurrentCropYear(CropYear cy)
        {
            foreach (Field la in cy.Fields.Where(la => la.Operations != null))
            {
                foreach (Operation op in la.Operations.Where(op => op.Items != null))
                {
                    foreach (OtherOperation see in op.Items.OfType<OtherOperation>())
                        yield return see;
                }
            }
        }

        #endregion

    }
}
