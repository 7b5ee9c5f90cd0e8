// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Style.Layers): map layers and their properties. A layer
// keeps its id, its source id and the last value of each property.
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidHost.JavaSide;

namespace Com.Mapbox.Mapboxsdk.Style.Layers
{
	[Register ("com/mapbox/mapboxsdk/style/layers/Layer", DoNotGenerateAcw = true)]
	public abstract class Layer : Java.Lang.Object
	{
		readonly Dictionary<string, PropertyValue> properties = new Dictionary<string, PropertyValue> ();

		protected Layer (string layerId, string sourceId)
		{
			Id = layerId;
			SourceId = sourceId;
		}

		protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Id { get; }
		public string SourceId { get; }

		/// <summary>The properties set so far, by name (e.g. "icon-image").</summary>
		public IReadOnlyDictionary<string, PropertyValue> Properties => properties;

		/// <summary>
		/// Only records each value under its name in Properties, so a later value with the same
		/// name replaces the earlier one; the Mapbox SDK instead applies each property to the layer
		/// drawn on the map.
		/// </summary>
		public virtual void SetProperties (params PropertyValue [] properties)
		{
			foreach (var p in properties)
				this.properties [p.Name] = p;
		}

		public override string ToString ()
			=> Id + " (" + SourceId + ")" + (properties.Count == 0 ? "" : " " + string.Join (", ", properties.Values));
	}

	[Register ("com/mapbox/mapboxsdk/style/layers/PropertyValue", DoNotGenerateAcw = true)]
	public class PropertyValue : Java.Lang.Object
	{
		public PropertyValue (string name, Java.Lang.Object value)
		{
			Name = name;
			Value = value;
		}

		protected PropertyValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Name { get; }
		public Java.Lang.Object Value { get; }

		/// <summary>"name=value" as the style would write it: true/false, colours as #AARRGGBB.</summary>
		public override string ToString ()
		{
			var value = Value == null ? null : JavaVM.Deref (Value.Handle);
			return Name + "=" + value switch {
				null => "null",
				bool b => b ? "true" : "false",
				int c when Name.EndsWith ("-color") => "#" + c.ToString ("X8"),
				_ => Value.ToString (),
			};
		}
	}

	[Register ("com/mapbox/mapboxsdk/style/layers/PropertyFactory", DoNotGenerateAcw = true)]
	public class PropertyFactory : Java.Lang.Object
	{
		public PropertyFactory () { }
		protected PropertyFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static PropertyValue FillColor (int value) => new PropertyValue ("fill-color", value);
		public static PropertyValue FillOpacity (Java.Lang.Float value) => new PropertyValue ("fill-opacity", value);
		public static PropertyValue IconAllowOverlap (Java.Lang.Boolean value) => new PropertyValue ("icon-allow-overlap", value);
		public static PropertyValue IconImage (string value) => new PropertyValue ("icon-image", value);
		public static PropertyValue RasterOpacity (Java.Lang.Float value) => new PropertyValue ("raster-opacity", value);
	}

	[Register ("com/mapbox/mapboxsdk/style/layers/FillLayer", DoNotGenerateAcw = true)]
	public class FillLayer : Layer
	{
		public FillLayer (string layerId, string sourceId) : base (layerId, sourceId) { }
		protected FillLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual FillLayer WithProperties (params PropertyValue [] properties)
		{
			SetProperties (properties);
			return this;
		}
	}

	[Register ("com/mapbox/mapboxsdk/style/layers/RasterLayer", DoNotGenerateAcw = true)]
	public class RasterLayer : Layer
	{
		public RasterLayer (string layerId, string sourceId) : base (layerId, sourceId) { }
		protected RasterLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mapbox/mapboxsdk/style/layers/SymbolLayer", DoNotGenerateAcw = true)]
	public class SymbolLayer : Layer
	{
		public SymbolLayer (string layerId, string sourceId) : base (layerId, sourceId) { }
		protected SymbolLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual SymbolLayer WithProperties (params PropertyValue [] properties)
		{
			SetProperties (properties);
			return this;
		}
	}
}
