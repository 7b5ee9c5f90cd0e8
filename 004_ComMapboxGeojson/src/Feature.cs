using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']"
	/// <summary>
	/// A geometry with properties (string keys). Features are what map sources show and what
	/// rendered-feature queries return.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/Feature", DoNotGenerateAcw=true)]
	public sealed class Feature : global::Java.Lang.Object, global::Com.Mapbox.Geojson.IGeoJson {
		/// <summary>
		/// Keys the Java methods of Feature by the `__id` strings below (name, dot, exact JNI signature).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Feature", typeof (Feature));

		/// <java-name>
		/// addStringProperty
		/// </java-name>
		/// <summary>
		/// <para>Convenience method to add a String member; an existing key is overwritten.</para>
		/// </summary>
		[global::Android.Runtime.Register ("addStringProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void AddStringProperty (string? key, string? value)
		{
			const string __id = "addStringProperty.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_value);
			// A void Java method: the feature itself is changed, nothing comes back.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
		}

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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Feature']/method[@name='fromGeometry' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Geometry']]"
		/// <summary>
		/// <para>Create a new Feature from a geometry, with no properties yet.</para>
		/// </summary>
		[global::Android.Runtime.Register ("fromGeometry", "(Lcom/mapbox/geojson/Geometry;)Lcom/mapbox/geojson/Feature;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Feature? FromGeometry (global::Com.Mapbox.Geojson.IGeometry? geometry)
		{
			const string __id = "fromGeometry.(Lcom/mapbox/geojson/Geometry;)Lcom/mapbox/geojson/Feature;";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The geometry goes by handle: the feature holds the same Java object, not a copy.
			__args [0] = new global::Java.Interop.JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (geometry);
		}
		}

		/// <java-name>
		/// geometry
		/// </java-name>
		[global::Android.Runtime.Register ("geometry", "()Lcom/mapbox/geojson/Geometry;", "")]
		public unsafe global::Com.Mapbox.Geojson.IGeometry? Geometry ()
		{
			const string __id = "geometry.()Lcom/mapbox/geojson/Geometry;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wrapped as the bound class of the Java object (a Point stays a Point), so
			// `Geometry () as Point` works.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.IGeometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// getStringProperty
		/// </java-name>
		/// <summary>
		/// <para>Convenience method to get a String member; null when the key is absent.</para>
		/// </summary>
		[global::Android.Runtime.Register ("getStringProperty", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GetStringProperty (string? key)
		{
			const string __id = "getStringProperty.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_key);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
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
			// The GeoJSON type name, "Feature".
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
		internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
