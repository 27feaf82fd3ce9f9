/*
 * Converts the fmx201402 purchase-and-application unit descriptions into their fmx201403
 * counterparts. The base-type Convert checks the runtime type and hands off to the matching
 * subtype Convert. Each subtype Convert builds the new object and converts its unit fields, and
 * only the Any variant also carries a conversion factor.
 */
using System.Text;

namespace FMProXml.fmx201403
{
    public static class PurchaseAndApplicationExtensions
    {
        public static PurchaseAndApplicationType Convert(this fmx201402.PurchaseAndApplicationType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            PurchaseAndApplicationType objNew;
            // The cast before each call makes the compiler bind the subtype overload; calling
            // Convert on objOld while it is typed as the base would select this same method again.
            // Anything that is not Unit, Weight or Volume is cast to Any, and that cast throws
            // InvalidCastException if objOld is some other type.
            if (objOld is fmx201402.PurchaseAndApplicationUnit)
            {
                objNew = ((fmx201402.PurchaseAndApplicationUnit)objOld).Convert();
            }
            else if (objOld is fmx201402.PurchaseAndApplicationWeight)
            {
                objNew = ((fmx201402.PurchaseAndApplicationWeight)objOld).Convert();
            }
            else if (objOld is fmx201402.PurchaseAndApplicationVolume)
            {
                objNew = ((fmx201402.PurchaseAndApplicationVolume)objOld).Convert();
            }
            else
            {
                objNew = ((fmx201402.PurchaseAndApplicationAny)objOld).Convert();
            }
            return objNew;
        }

        /// <summary>
        /// This variant holds a single Unit field, which is converted here.
        /// </summary>
        public static PurchaseAndApplicationUnit Convert(this fmx201402.PurchaseAndApplicationUnit objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PurchaseAndApplicationUnit();
            objNew.Unit = objOld.Unit.Convert();
            return objNew;
        }

        public static PurchaseAndApplicationWeight Convert(this fmx201402.PurchaseAndApplicationWeight objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PurchaseAndApplicationWeight();
            objNew.PurchaseUnit = objOld.PurchaseUnit.Convert();
            objNew.ApplicationUnit = objOld.ApplicationUnit.Convert();
            return objNew;
        }

        public static PurchaseAndApplicationVolume Convert(this fmx201402.PurchaseAndApplicationVolume objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PurchaseAndApplicationVolume();
            objNew.PurchaseUnit = objOld.PurchaseUnit.Convert();
            objNew.ApplicationUnit = objOld.ApplicationUnit.Convert();
            return objNew;
        }

        public static PurchaseAndApplicationAny Convert(this fmx201402.PurchaseAndApplicationAny objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            var objNew = new PurchaseAndApplicationAny();
            objNew.PurchaseUnit = objOld.PurchaseUnit.Convert();
            objNew.ApplicationUnit = objOld.ApplicationUnit.Convert();
            // ConversionFactor is copied unchanged; no unit arithmetic happens during conversion.
            objNew.ConversionFactor = objOld.ConversionFactor;
            return objNew;
        }

    }
}
