using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Point']"
	/// <summary>
	/// A single position: longitude, then latitude, in degrees (WGS 84).
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/Point", DoNotGenerateAcw=true)]
	public sealed class Point : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer {
		/// <summary>
		/// Keys the Java methods of Point by the `__id` strings below (name, dot, exact JNI signature).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Point", typeof (Point));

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

		// This method is explicitly implemented in response to C# interface
		// dispatch requirements.
		unsafe global::Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates ()
		{
			// ICoordinateContainer expects a plain Java object, so the typed list is turned back
			// into a handle.
			var __retVal = Coordinates ();
			IntPtr __dotnetRetVal = JavaList<global::Java.Lang.Double?>.ToLocalJniHandle (__retVal);
		try {
			return new global::Java.Lang.Object (__dotnetRetVal, JniHandleOwnership.DoNotRegister);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__dotnetRetVal);
		}
		}

		/// <java-name>
		/// coordinates
		/// </java-name>
		/// <summary>
		/// <para>Provides access to the Point GeoJSON coordinates: [longitude, latitude].</para>
		/// </summary>
		[global::Android.Runtime.Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Double?>? Coordinates ()
		{
			const string __id = "coordinates.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// `Coordinates()[0]` is the longitude and `[1]` the latitude, as in the GeoJSON array.
			return JavaList<global::Java.Lang.Double?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Point']/method[@name='fromLngLat' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		/// <summary>
		/// <para>Create a new Point from a longitude and a latitude, in that order.</para>
		/// </summary>
		[global::Android.Runtime.Register ("fromLngLat", "(DD)Lcom/mapbox/geojson/Point;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Point? FromLngLat (double longitude, double latitude)
		{
			const string __id = "fromLngLat.(DD)Lcom/mapbox/geojson/Point;";
		try {
			// Longitude first: swapping the two arguments compiles and silently moves the point.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (longitude);
			__args [1] = new global::Java.Interop.JniArgumentValue (latitude);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// latitude
		/// </java-name>
		[global::Android.Runtime.Register ("latitude", "()D", "")]
		public unsafe double Latitude ()
		{
			const string __id = "latitude.()D";
		try {
			// A primitive result: no reference comes back, so there is nothing to release.
			var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			return __rm;
		} finally {
		}
		}

		/// <java-name>
		/// longitude
		/// </java-name>
		[global::Android.Runtime.Register ("longitude", "()D", "")]
		public unsafe double Longitude ()
		{
			const string __id = "longitude.()D";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			return __rm;
		} finally {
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
			// The GeoJSON type name, "Point".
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
		internal Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
