/*
 * Enum with a single member, fermeetchamp, whose value is 0.
 */
namespace FMProMobileLibrairie
{
    public enum onglet
	{
		fermeetchamp		= 0,
	}
}
