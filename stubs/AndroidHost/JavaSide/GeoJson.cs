// Stands in for the Java side of the Mapbox GeoJSON library (com.mapbox.geojson): the members that the app and its
// bindings reach, written from their callers. toJson gives GeoJSON text (RFC 7946); the data is also readable from C#
// (Longitude, Latitude, Geometry, Properties, Features, Coordinates) for the map stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace AndroidHost.JavaSide.MapboxGeojson
{
	/// <summary>
	/// Java's com.mapbox.geojson.GeoJson, the interface of every GeoJSON object, with the members they all have:
	/// type(), bbox() and toJson(). Java's interfaces GeoJson, Geometry and CoordinateContainer form a single line
	/// here, so they are base classes; JavaVM.IsInstanceOf finds their names on the base types.
	/// </summary>
	[JavaClass ("com/mapbox/geojson/GeoJson")]
	public abstract class GeoJson
	{
		/// <summary>The GeoJSON "type" member.</summary>
		public abstract string Type { get; }

		/// <summary>Writes this object as one GeoJSON value.</summary>
		public abstract void WriteJson (Utf8JsonWriter writer);

		[JavaMethod ("type.()Ljava/lang/String;")]
		public string type () => Type;

		/// <summary>No object here is made with a bounding box, so there is none to give.</summary>
		[JavaMethod ("bbox.()Lcom/mapbox/geojson/BoundingBox;")]
		public object bbox () => null;

		[JavaMethod ("toJson.()Ljava/lang/String;")]
		public string toJson () => Json.Write (WriteJson);

		public override string ToString () => toJson ();
	}

	/// <summary>Java's com.mapbox.geojson.Geometry: what a Feature can hold.</summary>
	[JavaClass ("com/mapbox/geojson/Geometry")]
	public abstract class Geometry : GeoJson
	{
	}

	/// <summary>Java's com.mapbox.geojson.CoordinateContainer&lt;T&gt;: a geometry made of coordinates.</summary>
	[JavaClass ("com/mapbox/geojson/CoordinateContainer")]
	public abstract class CoordinateContainer : Geometry
	{
		/// <summary>The Java list that coordinates() hands out; the same list on every call.</summary>
		protected abstract List<object> CoordinateList { get; }

		/// <summary>The class's own coordinates(); the second id is the bridge method of the generic interface's T coordinates().</summary>
		[JavaMethod ("coordinates.()Ljava/util/List;")]
		[JavaMethod ("coordinates.()Ljava/lang/Object;")]
		public List<object> coordinates () => CoordinateList;
	}

	[JavaClass ("com/mapbox/geojson/Point")]
	public sealed class Point : CoordinateContainer
	{
		readonly List<object> coordinateList;

		public Point (double longitude, double latitude)
		{
			Longitude = longitude;
			Latitude = latitude;
			coordinateList = new List<object> { longitude, latitude };
		}

		public double Longitude { get; }
		public double Latitude { get; }
		public override string Type => "Point";

		[JavaMethod ("fromLngLat.(DD)Lcom/mapbox/geojson/Point;")]
		public static Point fromLngLat (double longitude, double latitude) => new Point (longitude, latitude);

		[JavaMethod ("longitude.()D")]
		public double longitude () => Longitude;

		[JavaMethod ("latitude.()D")]
		public double latitude () => Latitude;

		/// <summary>The java.util.List&lt;Double&gt; [longitude, latitude].</summary>
		protected override List<object> CoordinateList => coordinateList;

		public override void WriteJson (Utf8JsonWriter writer)
		{
			writer.WriteStartObject ();
			writer.WriteString ("type", Type);
			writer.WritePropertyName ("coordinates");
			WritePosition (writer);
			writer.WriteEndObject ();
		}

		/// <summary>The GeoJSON position [longitude, latitude].</summary>
		internal void WritePosition (Utf8JsonWriter writer)
		{
			writer.WriteStartArray ();
			writer.WriteNumberValue (Longitude);
			writer.WriteNumberValue (Latitude);
			writer.WriteEndArray ();
		}
	}

	[JavaClass ("com/mapbox/geojson/LineString")]
	public sealed class LineString : CoordinateContainer
	{
		readonly List<object> pointList;

		public LineString (IEnumerable<Point> points)
		{
			pointList = points.Cast<object> ().ToList ();
		}

		/// <summary>The points of the line, in order.</summary>
		public IReadOnlyList<Point> Coordinates => pointList.Cast<Point> ().ToList ();
		public override string Type => "LineString";

		/// <summary>The Java list holds Point objects; its elements are checked here, as a Java cast would.</summary>
		[JavaMethod ("fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/LineString;")]
		public static LineString fromLngLats (List<object> points) => new LineString (Json.Points (points, nameof (points)));

		protected override List<object> CoordinateList => pointList;

		public override void WriteJson (Utf8JsonWriter writer)
		{
			writer.WriteStartObject ();
			writer.WriteString ("type", Type);
			writer.WritePropertyName ("coordinates");
			Json.WritePositions (writer, Coordinates);
			writer.WriteEndObject ();
		}
	}

	[JavaClass ("com/mapbox/geojson/Polygon")]
	public sealed class Polygon : CoordinateContainer
	{
		readonly List<object> ringList;

		/// <summary>Ring 0 is the outer ring, any further ring a hole; each ring repeats its first point at the end.</summary>
		public Polygon (IEnumerable<IEnumerable<Point>> rings)
		{
			ringList = rings.Select (r => (object) r.Cast<object> ().ToList ()).ToList ();
		}

		/// <summary>Coordinates[r][i] is point i of ring r.</summary>
		public IReadOnlyList<IReadOnlyList<Point>> Coordinates => ringList.Select (r => (IReadOnlyList<Point>) ((List<object>) r).Cast<Point> ().ToList ()).ToList ();
		public override string Type => "Polygon";

		/// <summary>The java.util.List&lt;List&lt;Point&gt;&gt; of rings; the rings are kept as given.</summary>
		[JavaMethod ("fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/Polygon;")]
		public static Polygon fromLngLats (List<object> coordinates)
		{
			if (coordinates == null)
				throw new NullReferenceException ("Polygon.fromLngLats: coordinates is null");
			return new Polygon (coordinates.Select (r => Json.Points (r as IEnumerable ?? throw new InvalidCastException ("Polygon.fromLngLats: a ring is not a java.util.List"), "ring")));
		}

		/// <summary>The java.util.List&lt;List&lt;Point&gt;&gt; of rings.</summary>
		protected override List<object> CoordinateList => ringList;

		/// <summary>The outer ring as a line; null for a polygon without rings.</summary>
		[JavaMethod ("outer.()Lcom/mapbox/geojson/LineString;")]
		public LineString outer () => ringList.Count == 0 ? null : new LineString (((List<object>) ringList [0]).Cast<Point> ());

		/// <summary>The holes as lines; empty when there is none.</summary>
		[JavaMethod ("inner.()Ljava/util/List;")]
		public List<object> inner () => ringList.Skip (1).Select (r => (object) new LineString (((List<object>) r).Cast<Point> ())).ToList ();

		public override void WriteJson (Utf8JsonWriter writer)
		{
			writer.WriteStartObject ();
			writer.WriteString ("type", Type);
			writer.WritePropertyName ("coordinates");
			writer.WriteStartArray ();
			foreach (var ring in Coordinates)
				Json.WritePositions (writer, ring);
			writer.WriteEndArray ();
			writer.WriteEndObject ();
		}
	}

	[JavaClass ("com/mapbox/geojson/Feature")]
	public sealed class Feature : GeoJson
	{
		readonly OrderedDictionary<string, object> properties = new OrderedDictionary<string, object> ();

		public Feature (Geometry geometry) { Geometry = geometry; }

		/// <summary>The feature's geometry (a Point, LineString or Polygon here), or null.</summary>
		public Geometry Geometry { get; }

		/// <summary>The properties in the order they were added; addStringProperty stores strings.</summary>
		public IReadOnlyDictionary<string, object> Properties => properties;
		public override string Type => "Feature";

		[JavaMethod ("fromGeometry.(Lcom/mapbox/geojson/Geometry;)Lcom/mapbox/geojson/Feature;")]
		public static Feature fromGeometry (Geometry geometry) => new Feature (geometry);

		[JavaMethod ("geometry.()Lcom/mapbox/geojson/Geometry;")]
		public Geometry geometry () => Geometry;

		/// <summary>Adds the property, or replaces the value of a key that is already there (keeping its place).</summary>
		[JavaMethod ("addStringProperty.(Ljava/lang/String;Ljava/lang/String;)V")]
		public void addStringProperty (string key, string value)
		{
			if (key == null)
				throw new NullReferenceException ("Feature.addStringProperty: key is null");
			properties [key] = value;
		}

		/// <summary>The property as a string; null when the key is absent or its value is null.</summary>
		[JavaMethod ("getStringProperty.(Ljava/lang/String;)Ljava/lang/String;")]
		public string getStringProperty (string key)
			=> key != null && properties.TryGetValue (key, out var value) && value != null ? Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture) : null;

		public override void WriteJson (Utf8JsonWriter writer)
		{
			writer.WriteStartObject ();
			writer.WriteString ("type", Type);
			writer.WritePropertyName ("geometry");
			if (Geometry == null)
				writer.WriteNullValue ();
			else
				Geometry.WriteJson (writer);
			writer.WriteStartObject ("properties");
			foreach (var p in properties) {
				writer.WritePropertyName (p.Key);
				Json.WriteValue (writer, p.Value);
			}
			writer.WriteEndObject ();
			writer.WriteEndObject ();
		}
	}

	[JavaClass ("com/mapbox/geojson/FeatureCollection")]
	public sealed class FeatureCollection : GeoJson
	{
		readonly List<object> featureList;

		public FeatureCollection (IEnumerable<Feature> features)
		{
			featureList = features.Cast<object> ().ToList ();
		}

		/// <summary>The features in the order they were given.</summary>
		public IReadOnlyList<Feature> Features => featureList.Cast<Feature> ().ToList ();
		public override string Type => "FeatureCollection";

		/// <summary>From a Java array Feature[] (arrives as object[]).</summary>
		[JavaMethod ("fromFeatures.([Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/FeatureCollection;")]
		public static FeatureCollection fromFeatures (object [] features) => FromJava (features);

		/// <summary>From a java.util.List&lt;Feature&gt;.</summary>
		[JavaMethod ("fromFeatures.(Ljava/util/List;)Lcom/mapbox/geojson/FeatureCollection;")]
		public static FeatureCollection fromFeatures (List<object> features) => FromJava (features);

		static FeatureCollection FromJava (IEnumerable features)
		{
			if (features == null)
				throw new NullReferenceException ("FeatureCollection.fromFeatures: features is null");
			return new FeatureCollection (features.Cast<object> ().Select (f => f == null || f is Feature ? (Feature) f
				: throw new InvalidCastException (JavaVM.ClassOf (f) + " cannot be cast to com.mapbox.geojson.Feature")));
		}

		[JavaMethod ("features.()Ljava/util/List;")]
		public List<object> features () => featureList;

		public override void WriteJson (Utf8JsonWriter writer)
		{
			writer.WriteStartObject ();
			writer.WriteString ("type", Type);
			writer.WriteStartArray ("features");
			foreach (var f in Features) {
				if (f == null)
					writer.WriteNullValue ();
				else
					f.WriteJson (writer);
			}
			writer.WriteEndArray ();
			writer.WriteEndObject ();
		}
	}

	/// <summary>GeoJSON text helpers: compact JSON, invariant numbers, non-ASCII text left readable.</summary>
	static class Json
	{
		static readonly JsonWriterOptions options = new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		public static string Write (Action<Utf8JsonWriter> write)
		{
			using var stream = new MemoryStream ();
			using (var writer = new Utf8JsonWriter (stream, options))
				write (writer);
			return Encoding.UTF8.GetString (stream.ToArray ());
		}

		public static void WritePositions (Utf8JsonWriter writer, IEnumerable<Point> points)
		{
			writer.WriteStartArray ();
			foreach (var p in points)
				p.WritePosition (writer);
			writer.WriteEndArray ();
		}

		public static void WriteValue (Utf8JsonWriter writer, object value)
		{
			switch (value) {
			case null: writer.WriteNullValue (); break;
			case string s: writer.WriteStringValue (s); break;
			case bool b: writer.WriteBooleanValue (b); break;
			case int or long or short or byte: writer.WriteNumberValue (Convert.ToInt64 (value)); break;
			case float or double or decimal: writer.WriteNumberValue (Convert.ToDouble (value)); break;
			default: writer.WriteStringValue (Convert.ToString (value, System.Globalization.CultureInfo.InvariantCulture)); break;
			}
		}

		/// <summary>The Points of a Java list, each element checked as a Java cast would.</summary>
		public static List<Point> Points (IEnumerable list, string what)
		{
			if (list == null)
				throw new NullReferenceException (what + " is null");
			return list.Cast<object> ().Select (p => p as Point ?? throw new InvalidCastException ((JavaVM.ClassOf (p) ?? "null") + " cannot be cast to com.mapbox.geojson.Point")).ToList ();
		}
	}
}
