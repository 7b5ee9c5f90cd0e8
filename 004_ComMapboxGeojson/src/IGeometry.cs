/*
 * Declares IGeometry, a marker interface that adds nothing to IGeoJson, and an invoker that wraps
 * Java objects implementing Geometry. The runtime builds the invoker from a handle. Validate
 * rejects the object before the base constructor keeps the handle. The constructor then stores a
 * global reference to the object's runtime class, which ThresholdClass reports until Dispose
 * releases it. Bbox, ToJson and Type each call the Java method by name and JNI signature through
 * _members and convert the returned local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.geojson']/interface[@name='Geometry']"
	/// <summary>
	/// Marks the GeoJSON objects that can be a Feature's geometry. It adds no member to GeoJson.
	/// </summary>
	[Register ("com/mapbox/geojson/Geometry", "", "Com.Mapbox.Geojson.IGeometryInvoker, MapboxGeojsonLib")]
	public partial interface IGeometry : global::Com.Mapbox.Geojson.IGeoJson {
	}

	/// <summary>
	/// Wraps a Java object of any class that implements Geometry when no bound class matches its
	/// runtime class.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/geojson/Geometry", DoNotGenerateAcw=true)]
	internal partial class IGeometryInvoker : global::Java.Lang.Object, IGeometry {
		/// <summary>
		/// Method lookups are resolved against the Geometry interface, while each call runs on the
		/// wrapped instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Geometry", typeof (IGeometryInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns zero once Dispose has run, because Dispose clears class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime class of the wrapped instance, not the interface.
		/// </summary>
		IntPtr class_ref;

		public static IGeometry? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGeometry> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor argument, so a non-Geometry object throws
			// InvalidCastException before the base takes ownership of the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.geojson.Geometry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete makes a repeated Dispose skip the delete instead
			// of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGeometryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference, which is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		// Declared by GeoJson; its Java-to-managed handler is on IGeoJsonInvoker.
		public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
		{
			const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
		try {
			// InvokeAbstractObjectMethod dispatches virtually, so the wrapped object's own
			// implementation answers.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which releases
			// it; a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		public unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java string is copied into a managed string and its local reference is released.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		public unsafe string? Type ()
		{
			const string __id = "type.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

	}
}
