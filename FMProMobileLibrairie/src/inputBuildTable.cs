/*
 * Delegate taking one bool, avecVide, and returning nothing at all.
 */
namespace FMProMobileLibrairie
{
    public delegate void inputBuildTable(bool avecVide);
}
