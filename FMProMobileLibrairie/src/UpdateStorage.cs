/*
 * Delegate with no parameters and no return value, used as a callback.
 */
namespace FMProMobileLibrairie
{
    public delegate void UpdateStorage();
}
