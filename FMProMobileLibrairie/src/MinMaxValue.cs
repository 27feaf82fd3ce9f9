/*
 * Holds the shared ranges Pourcentage, Temperature, Profondeur and Vitesse, and clamps a value
 * into a given range.
 */
using System;
using System.Linq;

namespace FMProMobileLibrairie
{
    public static class MinMaxValue
    {

        public static MinMax Pourcentage = new MinMax() { Min = 0, Max = 100 };
        public static MinMax Temperature = new MinMax() { Min = -200, Max = 200 };
        public static MinMax Profondeur = new MinMax() { Min = 0, Max = 99999999.99m};
        public static MinMax Vitesse = new MinMax() { Min = 0, Max = 500 };

        public static decimal GetValue(MinMax min_max, decimal Value) {

            // Example: 150 with Pourcentage gives 100, and -5 gives 0.
            return Math.Min(Math.Max(Value,min_max.Min),min_max.Max);

        }

    }
}
