/*
 * Declares a field area built from a GISField and a Level2Land key, which yields grid points for a
 * given double size.
 */
using System.Collections.Generic;
using FMProXml.fmx201701;

namespace FMProMobileLibrairie
{
	public interface IFieldPolygonArea<cllocationcoordinate2dcoord>
	{
		void Init(GISField f, string Level2LandNameKey, bool Selected);
		IEnumerable<cllocationcoordinate2dcoord> GenerateGridPoints(double size);
	}
}
