/*
 * Holds a decimal lower bound and upper bound together.
 */
namespace FMProMobileLibrairie
{
    public struct MinMax
    {
        public decimal Min;
        public decimal Max;
    }
}
