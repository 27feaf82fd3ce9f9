/*
 * Converts the old purchase-and-application unit description into the new schema by dispatching on
 * its runtime subtype. Four forms are handled: a single unit, a weight pair, a volume pair, and an
 * "any" pair with a conversion factor. The pair forms convert a purchase unit and an application
 * unit separately. Nothing from the base type is copied, so the result holds only what the subtype
 * converter sets, and null input yields null.
 */
using FMProXml.fmx201601;
using FMProXml.fmx201602;
using System;
using System.Text;
using Old = FMProXml.fmx201601;
using New = FMProXml.fmx201602;

namespace FMProXml.fmx201602
{
    public static class PurchaseAndApplicationExtensions
    {
        public static New.PurchaseAndApplicationType Convert(this Old.PurchaseAndApplicationType objOld)
        {
            if (objOld == null) return null;

            New.PurchaseAndApplicationType result;
            // The casts select the subtype overloads; without them the call would bind to this
            // method and recurse. Anything that is not unit, weight or volume is cast to
            // PurchaseAndApplicationAny, which throws InvalidCastException for any other subtype.
            if (objOld is Old.PurchaseAndApplicationUnit)
                result = ((Old.PurchaseAndApplicationUnit)objOld).Convert();
            else if (objOld is Old.PurchaseAndApplicationWeight)
                result = ((Old.PurchaseAndApplicationWeight)objOld).Convert();
            else if (objOld is Old.PurchaseAndApplicationVolume)
                result = ((Old.PurchaseAndApplicationVolume)objOld).Convert();
            else
                result = ((Old.PurchaseAndApplicationAny)objOld).Convert();

            return result;
        }
        public static New.PurchaseAndApplicationUnit Convert(this Old.PurchaseAndApplicationUnit objOld)
        {
            if (objOld == null) return null;

            return new New.PurchaseAndApplicationUnit
            {
                         Unit = objOld.Unit.Convert(),
            };
        }
        public static New.PurchaseAndApplicationWeight Convert(this Old.PurchaseAndApplicationWeight objOld)
        {
            if (objOld == null) return null;

            return new New.PurchaseAndApplicationWeight
            {
                            PurchaseUnit = objOld.PurchaseUnit.Convert(),
                            ApplicationUnit = objOld.ApplicationUnit.Convert(),
            };
        }
        public static New.PurchaseAndApplicationVolume Convert(this Old.PurchaseAndApplicationVolume objOld)
        {
            if (objOld == null) return null;

            return new New.PurchaseAndApplicationVolume
            {
                            PurchaseUnit = objOld.PurchaseUnit.Convert(),
                            ApplicationUnit = objOld.ApplicationUnit.Convert(),
            };
        }
        public static New.PurchaseAndApplicationAny Convert(this Old.PurchaseAndApplicationAny objOld)
        {
            if (objOld == null) return null;

            return new New.PurchaseAndApplicationAny
            {
                            PurchaseUnit = objOld.PurchaseUnit.Convert(),
                            ApplicationUnit = objOld.ApplicationUnit.Convert(),
        ConversionFactor = objOld.ConversionFactor,
            };
        }
    }
}
