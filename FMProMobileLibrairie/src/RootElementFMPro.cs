/*
 * Generic delegate that takes no arguments and returns its type parameter.
 */
namespace FMProMobileLibrairie
{
    public delegate rootelement RootElementDelegate<rootelement>();

}
