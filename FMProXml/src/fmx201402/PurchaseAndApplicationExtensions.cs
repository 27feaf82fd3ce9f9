/*
 * Converts purchase-and-application unit descriptions from fmx201401 to fmx201402. The base-type
 * overload inspects the runtime subtype and forwards to the matching overload, so callers holding
 * only the base type still get the right concrete result. Each subtype overload converts its unit
 * fields, and the Any variant also copies its conversion factor.
 */
using FMProXml.fmx201401;

namespace FMProXml.fmx201402
{
    public static class PurchaseAndApplicationExtensions
    {
        public static PurchaseAndApplicationType Convert(this FMProXml.fmx201401.PurchaseAndApplicationType objOld)
        {
            // Null is handled before the type checks, since none of the is tests match null.
            if (objOld == null) return null;

            // Checks run in the order Unit, Weight, Volume. The cast makes overload resolution
            // pick the subtype Convert, which would otherwise resolve back to this method and
            // recurse.
            if(objOld is FMProXml.fmx201401.PurchaseAndApplicationUnit) {
               return ((FMProXml.fmx201401.PurchaseAndApplicationUnit)objOld).Convert();
            } else if(objOld is FMProXml.fmx201401.PurchaseAndApplicationWeight) {
               return ((FMProXml.fmx201401.PurchaseAndApplicationWeight)objOld).Convert();
            } else if(objOld is FMProXml.fmx201401.PurchaseAndApplicationVolume) {
               return ((FMProXml.fmx201401.PurchaseAndApplicationVolume)objOld).Convert();
            } else {
               // Any input that is none of the three earlier subtypes is cast to
               // PurchaseAndApplicationAny, and a different subtype would make this cast throw
               // InvalidCastException.
               return ((FMProXml.fmx201401.PurchaseAndApplicationAny)objOld).Convert();
            }
        }

        public static PurchaseAndApplicationUnit Convert(this FMProXml.fmx201401.PurchaseAndApplicationUnit objOld)
        {
            if (objOld == null) return null;

            return new PurchaseAndApplicationUnit {
              Unit = objOld.Unit.Convert()
            };
        }

        public static PurchaseAndApplicationWeight Convert(this FMProXml.fmx201401.PurchaseAndApplicationWeight objOld)
        {
            if (objOld == null) return null;

            // Purchase and application units are converted independently, the same way as in the
            // Volume overload.
            return new PurchaseAndApplicationWeight {
              PurchaseUnit = objOld.PurchaseUnit.Convert()
              , ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }

        public static PurchaseAndApplicationVolume Convert(this FMProXml.fmx201401.PurchaseAndApplicationVolume objOld)
        {
            if (objOld == null) return null;

            return new PurchaseAndApplicationVolume {
              PurchaseUnit = objOld.PurchaseUnit.Convert()
              , ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }

        public static PurchaseAndApplicationAny Convert(this FMProXml.fmx201401.PurchaseAndApplicationAny objOld)
        {
            if (objOld == null) return null;

            // ConversionFactor is the only non-unit value here and is copied unchanged alongside
            // the two converted units.
            return new PurchaseAndApplicationAny {
              PurchaseUnit = objOld.PurchaseUnit.Convert()
              , ApplicationUnit = objOld.ApplicationUnit.Convert()
              , ConversionFactor = objOld.ConversionFactor
            };
        }
    }
}
