using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.geojson']/interface[@name='GeoJson']"
	[Register ("com/mapbox/geojson/GeoJson", "", "Com.Mapbox.Geojson.IGeoJsonInvoker, MapboxGeojsonLib")]
	public partial interface IGeoJson : IJavaObject, IJavaPeerable {
		/// <java-name>
		/// bbox
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/interface[@name='GeoJson']/method[@name='bbox' and count(parameter)=0]"
		[Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "GetBboxHandler:Com.Mapbox.Geojson.IGeoJsonInvoker, MapboxGeojsonLib")]
		global::Com.Mapbox.Geojson.BoundingBox? Bbox ();

		/// <java-name>
		/// toJson
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/interface[@name='GeoJson']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler:Com.Mapbox.Geojson.IGeoJsonInvoker, MapboxGeojsonLib")]
		string? ToJson ();

		/// <java-name>
		/// type
		/// </java-name>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/interface[@name='GeoJson']/method[@name='type' and count(parameter)=0]"
		[Register ("type", "()Ljava/lang/String;", "GetTypeHandler:Com.Mapbox.Geojson.IGeoJsonInvoker, MapboxGeojsonLib")]
		string? Type ();

	}

	/// <summary>
	/// Wraps a Java object of any class that implements GeoJson when no bound class matches its
	/// runtime class.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/geojson/GeoJson", DoNotGenerateAcw=true)]
	internal partial class IGeoJsonInvoker : global::Java.Lang.Object, IGeoJson {
		/// <summary>
		/// Keyed by the interface's Java name. Calls go to the wrapped object's own class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/GeoJson", typeof (IGeoJsonInvoker));

		/// <summary>
		/// The interface type itself. Validate checks against it.
		/// </summary>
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

		public static IGeoJson? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGeoJson> (handle, transfer);
		}

		/// <summary>
		/// Throws before any reference is kept when the object does not implement GeoJson.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.geojson.GeoJson"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGeoJsonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_bbox;
#pragma warning disable 0169
		/// <summary>
		/// Named by the connector string of IGeoJson.Bbox; Java calls into a managed implementation
		/// through it.
		/// </summary>
		static Delegate GetBboxHandler ()
		{
			if (cb_bbox == null)
				cb_bbox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Bbox);
			return cb_bbox;
		}

		static IntPtr n_Bbox (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.IGeoJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Bbox ());
		}
#pragma warning restore 0169

		public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
		{
			const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		static Delegate? cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.IGeoJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java owns the new string reference that is returned.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		public unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		static Delegate? cb_type;
#pragma warning disable 0169
		static Delegate GetTypeHandler ()
		{
			if (cb_type == null)
				cb_type = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Type);
			return cb_type;
		}

		static IntPtr n_Type (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.IGeoJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type ());
		}
#pragma warning restore 0169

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
