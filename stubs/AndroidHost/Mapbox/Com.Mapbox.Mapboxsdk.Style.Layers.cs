// Stand-in for the Mapbox Maps SDK (Com.Mapbox.Mapboxsdk.Style.Layers): map layers and their properties.
using System;
using Android.Runtime;

namespace Com.Mapbox.Mapboxsdk.Style.Layers
{
	[Register ("com/mapbox/mapboxsdk/style/layers/Layer", DoNotGenerateAcw = true)]
	public abstract class Layer : Java.Lang.Object
	{
		protected Layer () { }
		protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetProperties (params PropertyValue [] properties) { }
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
		public FillLayer (string layerId, string sourceId) { }
		protected FillLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual FillLayer WithProperties (params PropertyValue [] properties) => this;
	}

	[Register ("com/mapbox/mapboxsdk/style/layers/RasterLayer", DoNotGenerateAcw = true)]
	public class RasterLayer : Layer
	{
		public RasterLayer (string layerId, string sourceId) { }
		protected RasterLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/mapbox/mapboxsdk/style/layers/SymbolLayer", DoNotGenerateAcw = true)]
	public class SymbolLayer : Layer
	{
		public SymbolLayer (string layerId, string sourceId) { }
		protected SymbolLayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual SymbolLayer WithProperties (params PropertyValue [] properties) => this;
	}
}
