/*
 * Delegate taking a bool Close flag and returning a bool result.
 */
namespace FMProMobileLibrairie
{
    public delegate bool SaveDelegate(bool Close);
}
