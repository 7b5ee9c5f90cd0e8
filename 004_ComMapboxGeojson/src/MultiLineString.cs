using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiLineString']"
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/MultiLineString", DoNotGenerateAcw=true)]
	public sealed class MultiLineString : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer {
		/// <summary>
		/// Keys the Java methods of MultiLineString by the `__id` strings below (name, dot, exact JNI signature).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/MultiLineString", typeof (MultiLineString));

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
			// Two list levels, as in the public `Coordinates()`: lines, then points.
			var __retVal = Coordinates ();
			IntPtr __dotnetRetVal = JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>.ToLocalJniHandle (__retVal);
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
		/// <para>Provides access to the MultiLineString GeoJSON coordinates.</para>
		/// </summary>
		[global::Android.Runtime.Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>? Coordinates ()
		{
			const string __id = "coordinates.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// `Coordinates()[l][i]` is point i of line l.
			return JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			// The GeoJSON type name, "MultiLineString".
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
		internal MultiLineString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
