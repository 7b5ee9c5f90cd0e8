using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='FeatureCollection']"
	/// <summary>
	/// A list of features; the usual content of a map source.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/FeatureCollection", DoNotGenerateAcw=true)]
	public sealed class FeatureCollection : global::Java.Lang.Object, global::Com.Mapbox.Geojson.IGeoJson {
		/// <summary>
		/// Keys the Java methods of FeatureCollection by the `__id` strings below (name, dot, exact JNI signature).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/FeatureCollection", typeof (FeatureCollection));

		/// <java-name>
		/// bbox
		/// </java-name>
		[global::Android.Runtime.Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
		public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
		{
			const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Null when the object was made without a bounding box.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// features
		/// </java-name>
		[global::Android.Runtime.Register ("features", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Feature?>? Features ()
		{
			const string __id = "features.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// A managed copy in the collection's order; each element wraps the Java feature.
			return JavaList<global::Com.Mapbox.Geojson.Feature?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='FeatureCollection']/method[@name='fromFeatures' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Feature[]']]"
		/// <summary>
		/// <para>Create a new FeatureCollection from an array of features.</para>
		/// </summary>
		[global::Android.Runtime.Register ("fromFeatures", "([Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection? FromFeatures (global::Com.Mapbox.Geojson.Feature?[]? features)
		{
			const string __id = "fromFeatures.([Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/FeatureCollection;";
			// The array is copied into a new Java array before the call.
			IntPtr native_features = global::Android.Runtime.JNIEnv.NewArray (features);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_features);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (features != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_features, features);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_features);
			}
			global::System.GC.KeepAlive (features);
		}
		}

		/// <java-name>
		/// toJson
		/// </java-name>
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GeoJSON text (RFC 7946) of this object; a null Java string gives null.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// type
		/// </java-name>
		[global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "")]
		public unsafe string? Type ()
		{
			const string __id = "type.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The GeoJSON type name, "FeatureCollection".
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <summary>
		/// `new` hides the inherited `class_ref` so code in this assembly gets this Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference.
		/// </summary>
		internal FeatureCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
