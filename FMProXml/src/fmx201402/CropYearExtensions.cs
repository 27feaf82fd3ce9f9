/*
 * Converts an fmx201401 CropYear to fmx201402, returning null for null. Fields is read through
 * EmptyIfNull before each entry is converted into a new array.
 */
using System.Linq;
using FMProXml.fmx201401;

namespace FMProXml.fmx201402 {

    public static class CropYearExtensions {
        public static CropYear Convert(this fmx201401.CropYear objOld){
            if (objOld == null) {
                return null;
            }
            return new CropYear() {
                Year = objOld.Year,
                PerYearSetup = objOld.PerYearSetup.Convert(),
                Fields = objOld.Fields.EmptyIfNull().Select(x => x.Convert()).ToArray(),
            };
        }
    }
}
