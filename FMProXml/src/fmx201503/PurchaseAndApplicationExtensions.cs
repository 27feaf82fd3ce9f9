/*
 * Converts purchase-and-application unit descriptions, a small type hierarchy, from 201502 to
 * 201503. The base-type Convert picks one of four overloads by runtime type. These are a
 * single-unit form, weight and volume forms with separate purchase and application units, and an
 * any form that also carries a conversion factor between its two units.
 */
using System;
using FMProXml.fmx201502;

namespace FMProXml.fmx201503
{

    public static class PurchaseAndApplicationExtensions
    {
        public static PurchaseAndApplicationType Convert(this fmx201502.PurchaseAndApplicationType objOld)
        {
            if (objOld == null) return null;
            PurchaseAndApplicationType objNew;
            // Checks run in the order unit, weight, volume, and any other object is cast to the
            // any form. Unlike the ownership conversion, nothing is copied at the base level, so
            // the chosen overload's result is returned as it is.
            if (objOld is fmx201502.PurchaseAndApplicationUnit) objNew = Convert(objOld as fmx201502.PurchaseAndApplicationUnit);
            else if (objOld is fmx201502.PurchaseAndApplicationWeight) objNew = Convert(objOld as fmx201502.PurchaseAndApplicationWeight);
            else if (objOld is fmx201502.PurchaseAndApplicationVolume) objNew = Convert(objOld as fmx201502.PurchaseAndApplicationVolume);
            else objNew = Convert(objOld as fmx201502.PurchaseAndApplicationAny);
            return objNew;
        }

        public static PurchaseAndApplicationUnit Convert(this fmx201502.PurchaseAndApplicationUnit objOld)
        {
            if (objOld == null) return null;
            return new PurchaseAndApplicationUnit
            {
                Unit = objOld.Unit.Convert(),
            };
        }

        public static PurchaseAndApplicationWeight Convert(this fmx201502.PurchaseAndApplicationWeight objOld)
        {
            if (objOld == null) return null;
            return new PurchaseAndApplicationWeight
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert(),
            };
        }

        public static PurchaseAndApplicationVolume Convert(this fmx201502.PurchaseAndApplicationVolume objOld)
        {
            if (objOld == null) return null;
            return new PurchaseAndApplicationVolume
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert(),
            };
        }

        public static PurchaseAndApplicationAny Convert(this fmx201502.PurchaseAndApplicationAny objOld)
        {
            if (objOld == null) return null;
            // ConversionFactor is copied as a plain number, while the units on either side of it
            // are converted separately.
            return new PurchaseAndApplicationAny
            {
                PurchaseUnit = objOld.PurchaseUnit.Convert(),
                ApplicationUnit = objOld.ApplicationUnit.Convert(),
                ConversionFactor = objOld.ConversionFactor,
            };
        }
    }
}
