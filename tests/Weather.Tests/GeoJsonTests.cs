using System.Collections.Generic;
using System.Linq;
using Com.Mapbox.Geojson;
using Xunit;

namespace Weather.Tests
{
	/// <summary>The GeoJSON binding, as the search map builds its city markers, on the Java side of the stand-in.</summary>
	public class GeoJsonTests
	{
		[Fact]
		public void FeaturesComeBackWithTheirCoordinatesAndProperties ()
		{
			var amsterdam = Feature.FromGeometry (Point.FromLngLat (4.88969, 52.37403));
			amsterdam.AddStringProperty ("id", "2759794");
			var london = Feature.FromGeometry (Point.FromLngLat (-0.12574, 51.50853));
			london.AddStringProperty ("id", "2643743");

			var features = FeatureCollection.FromFeatures (new [] { amsterdam, london }).Features ();

			Assert.Equal (2, features.Count);
			var point = Assert.IsType<Point> (features [1].Geometry ());
			Assert.Equal ((-0.12574, 51.50853), (point.Longitude (), point.Latitude ()));
			Assert.Equal ("2643743", features [1].GetStringProperty ("id"));
			// A property that was never added gives null, not an empty string.
			Assert.Null (features [0].GetStringProperty ("name"));
			// GeoJSON writes each position with longitude first, the order FromLngLat takes.
			Assert.Contains ("\"coordinates\":[4.88969,52.37403]", features [0].ToJson ());
		}

		[Fact]
		public void PolygonKeepsItsRings ()
		{
			IList<Point> Ring (params double [] lngLat) => Enumerable.Range (0, lngLat.Length / 2).Select (i => Point.FromLngLat (lngLat [2 * i], lngLat [2 * i + 1])).ToList ();
			var outer = Ring (0, 0, 10, 0, 10, 10, 0, 10, 0, 0);
			// Each ring ends on its first point: 5 points for the square and 4 for the triangle.
			var hole = Ring (2, 2, 4, 2, 4, 4, 2, 2);

			var rings = Polygon.FromLngLats (new List<IList<Point>> { outer, hole }).Coordinates ();

			Assert.Equal (new [] { 5, 4 }, rings.Select (r => r.Count));
			// The hole is kept as a separate second ring, in its given order.
			Assert.Equal ((4.0, 4.0), (rings [1] [2].Longitude (), rings [1] [2].Latitude ()));
		}
	}
}
