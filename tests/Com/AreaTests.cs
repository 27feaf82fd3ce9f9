/*
 * Checks Area's geometry on a concave L-shaped outer ring: its bounding rectangle and centre,
 * point-in-polygon tests with and without a hole, and the grid of sample points it generates. Ring
 * builds a GISSegment from alternating latitude and longitude values. Every test starts from the
 * same shared L, and the hole test adds an inner ring through a GISField.
 */
using System.Linq;
using Com.Lorlemex.Rplusm.App;
using FMProXml.fmx201701;
using Xunit;

namespace FMPro.Tests.Com
{
	public class AreaTests
	{
		static GISSegment Ring(params double[] latLon)
		{
			// Values are read in pairs as Y then X, so Ring(45, -73.01, ...) starts with a coord
			// of Y 45 and X -73.01; an odd trailing value is dropped by the integer division.
			return new GISSegment { id = "F1", s = Enumerable.Range(0, latLon.Length / 2).Select(k => new GISCoord { Y = latLon[2 * k], X = latLon[2 * k + 1] }).ToArray() };
		}

		// An L: the square 45..45.01 N, -73.01..-73 E without its north-east quarter.
		static readonly GISSegment L = Ring(45, -73.01, 45, -73, 45.005, -73, 45.005, -73.005, 45.01, -73.005, 45.01, -73.01);

		[Fact]
		public void BoundingRectangleAndCentreAreThoseOfTheOuterRing()
		{
			var area = new Area(L);
			Area.Region r = area.GetBoundingRectangle();
			Assert.Equal(45.01, r.north, 9);
			Assert.Equal(45, r.south, 9);
			Assert.Equal(-73, r.east, 9);
			Assert.Equal(-73.01, r.west, 9);
			// The expected centre, 45.005 and -73.005, is the inner corner vertex of the L, which
			// lies on its outline rather than inside it.
			Coord c = Area.CalcCenter(area.Outer);
			Assert.Equal(45.005, c.Latitude, 9);
			Assert.Equal(-73.005, c.Longitude, 9);
		}

		[Fact]
		public void PointInPolygonFollowsTheConcaveOutlineAndLeavesHolesOut()
		{
			var area = new Area(L);
			Assert.True(area.PointInPolygon(new Coord(45.002, -73.002)));
			Assert.True(area.PointInPolygon(new Coord(45.008, -73.008)));
			// This point lies in the missing north-east quarter, so only a test that follows the
			// concave outline excludes it; it is still inside the bounding rectangle.
			Assert.False(area.PointInPolygon(new Coord(45.008, -73.002)));
			Assert.False(area.PointInPolygon(new Coord(45.02, -73.005)));

			// The hole spans 45.001 to 45.003 N and -73.009 to -73.007 E, which is wholly inside
			// the L's western part.
			var field = new GISField { LRPGISFeature = new GISData { l = new[] { L }, i = new[] { Ring(45.001, -73.009, 45.001, -73.007, 45.003, -73.007, 45.003, -73.009) } } };
			var holed = new Area(field);
			var inHole = new Coord(45.002, -73.008);
			// Without the second argument, a point in the hole still counts as inside; with false,
			// the hole is taken out.
			Assert.True(holed.PointInPolygon(inHole));
			Assert.False(holed.PointInPolygon(inHole, false));
		}

		[Fact]
		public void GridPointsLieInsideTheFieldRowByRowBackAndForth()
		{
			var area = new Area(L);
			// Every generated point must pass PointInPolygon, so no point may land in the missing
			// quarter.
			var points = area.GenerateGridPoints(250).ToList();
			Assert.NotEmpty(points);
			Assert.All(points, p => Assert.True(area.PointInPolygon(p)));
			// Points are grouped by exact latitude, and rows come north first. The first row runs
			// west to east and the second east to west. The southern rows cover the full width of
			// the L, so the last row holds more points than the first.
			var rows = points.GroupBy(p => p.Latitude).ToList();
			Assert.True(rows.Count >= 4);
			Assert.True(rows[0].Key > rows[1].Key);
			Assert.Equal(rows[0].Select(p => p.Longitude).OrderBy(x => x), rows[0].Select(p => p.Longitude));
			Assert.Equal(rows[1].Select(p => p.Longitude).OrderByDescending(x => x), rows[1].Select(p => p.Longitude));
			Assert.True(rows.Last().Count() > rows.First().Count());
		}
	}
}
