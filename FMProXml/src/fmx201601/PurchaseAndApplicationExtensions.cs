/*
 * Converts the fmx201503 purchase-and-application unit description into fmx201601, keeping its
 * concrete subtype. The base Convert tests Unit, Weight and Volume in turn. Anything else is cast
 * to PurchaseAndApplicationAny, so an unlisted subtype would throw InvalidCastException. Each
 * subtype converter returns a fresh object and converts its unit fields through their own
 * overloads. Null in gives null out at every level.
 */
using System;

namespace FMProXml.fmx201601
{
    public static class PurchaseAndApplicationExtensions
    {
        public static PurchaseAndApplicationType Convert(this fmx201503.PurchaseAndApplicationType objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            PurchaseAndApplicationType obj;
            // Unlike the ownership converter, no base-class field is copied after dispatch. The
            // result is exactly what the subtype converter built.
            if (objOld is fmx201503.PurchaseAndApplicationUnit)
            {
                obj = ((fmx201503.PurchaseAndApplicationUnit) objOld).Convert();
            }
            else if (objOld is fmx201503.PurchaseAndApplicationWeight)
            {
                obj = ((fmx201503.PurchaseAndApplicationWeight) objOld).Convert();
            }
            else if (objOld is fmx201503.PurchaseAndApplicationVolume)
            {
                obj = ((fmx201503.PurchaseAndApplicationVolume) objOld).Convert();
            }
            else
            {
                obj = ((fmx201503.PurchaseAndApplicationAny) objOld).Convert();
            }

            return obj;
        }

        /// <summary>
        /// The single-unit form carries one Unit, used for both purchase and application.
        /// </summary>
        public static PurchaseAndApplicationUnit Convert(this fmx201503.PurchaseAndApplicationUnit objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new PurchaseAndApplicationUnit
            {
                Unit = objOld.Unit.Convert()
            };
        }

        /// <summary>
        /// PurchaseUnit and ApplicationUnit are converted separately, so the two may differ.
        /// </summary>
        public static PurchaseAndApplicationWeight Convert(this fmx201503.PurchaseAndApplicationWeight objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new PurchaseAndApplicationWeight
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }

        /// <summary>
        /// The volume form has the same two-unit shape as the weight form.
        /// </summary>
        public static PurchaseAndApplicationVolume Convert(this fmx201503.PurchaseAndApplicationVolume objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new PurchaseAndApplicationVolume
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert()
            };
        }

        /// <summary>
        /// ConversionFactor is copied unchanged. The converter does no arithmetic on it.
        /// </summary>
        public static PurchaseAndApplicationAny Convert(this fmx201503.PurchaseAndApplicationAny objOld)
        {
            if (objOld == null)
            {
                return null;
            }

            return new PurchaseAndApplicationAny
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert(),
                ConversionFactor = objOld.ConversionFactor
            };
        }
    }
}
