/*
 * Declares the AttributType enum with four members: b, i, title and bi.
 */
namespace FMProMobileLibrairie
{
	public enum AttributType
	{
		b,
		i,
		title,
		bi
	}
}
