using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.geojson']/interface[@name='CoordinateContainer']"
	/// <summary>
	/// A geometry that holds coordinates. The Java interface is generic (`CoordinateContainer&lt;T&gt;`),
	/// so the bound method returns a plain Java object; each class also has a typed `Coordinates()`.
	/// </summary>
	[Register ("com/mapbox/geojson/CoordinateContainer", "", "Com.Mapbox.Geojson.ICoordinateContainerInvoker, MapboxGeojsonLib")]
	public partial interface ICoordinateContainer : global::Com.Mapbox.Geojson.IGeometry {
		/// <java-name>
		/// coordinates
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/interface[@name='CoordinateContainer']/method[@name='coordinates' and count(parameter)=0]"
		[Register ("coordinates", "()Ljava/lang/Object;", "GetCoordinatesHandler:Com.Mapbox.Geojson.ICoordinateContainerInvoker, MapboxGeojsonLib")]
		global::Java.Lang.Object? Coordinates ();

	}

	/// <summary>
	/// Wraps a Java object of any class that implements CoordinateContainer when no bound class matches its
	/// runtime class.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/geojson/CoordinateContainer", DoNotGenerateAcw=true)]
	internal partial class ICoordinateContainerInvoker : global::Java.Lang.Object, ICoordinateContainer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/CoordinateContainer", typeof (ICoordinateContainerInvoker));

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

		public static ICoordinateContainer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICoordinateContainer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.geojson.CoordinateContainer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICoordinateContainerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_coordinates;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string of ICoordinateContainer.Coordinates.
		/// </summary>
		static Delegate GetCoordinatesHandler ()
		{
			if (cb_coordinates == null)
				cb_coordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Coordinates);
			return cb_coordinates;
		}

		static IntPtr n_Coordinates (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.ICoordinateContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Coordinates ());
		}
#pragma warning restore 0169

		public unsafe global::Java.Lang.Object? Coordinates ()
		{
			// The erased signature of the generic `T coordinates()`; each geometry class answers it
			// through its bridge method.
			const string __id = "coordinates.()Ljava/lang/Object;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// Declared by GeoJson; its Java-to-managed handler is on IGeoJsonInvoker.
		public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
		{
			const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		public unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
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
