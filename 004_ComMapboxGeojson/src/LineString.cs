using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='LineString']"
	/// <summary>
	/// A line through two or more points; also the form of one polygon ring.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/LineString", DoNotGenerateAcw=true)]
	public sealed class LineString : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer {
		/// <summary>
		/// Keys the Java methods of LineString by the `__id` strings below (name, dot, exact JNI signature).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/LineString", typeof (LineString));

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
			// The typed list is turned back into a handle for the untyped interface method.
			var __retVal = Coordinates ();
			IntPtr __dotnetRetVal = JavaList<global::Com.Mapbox.Geojson.Point?>.ToLocalJniHandle (__retVal);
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
		/// <para>Provides access to the LineString GeoJSON coordinates: its points in order.</para>
		/// </summary>
		[global::Android.Runtime.Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>? Coordinates ()
		{
			const string __id = "coordinates.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Each element wraps the Java Point at that position of the line.
			return JavaList<global::Com.Mapbox.Geojson.Point?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='LineString']/method[@name='fromLngLats' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mapbox.geojson.Point&gt;']]"
		[global::Android.Runtime.Register ("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/LineString;", "")]
		public static unsafe global::Com.Mapbox.Geojson.LineString? FromLngLats (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>? points)
		{
			const string __id = "fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/LineString;";
			// The managed list is copied into a new Java list; later changes to it are not seen by the line.
			IntPtr native_points = JavaList<global::Com.Mapbox.Geojson.Point?>.ToLocalJniHandle (points);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_points);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_points);
			global::System.GC.KeepAlive (points);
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
			// The GeoJSON type name, "LineString".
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
		internal LineString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
