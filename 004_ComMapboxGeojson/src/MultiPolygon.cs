/*
 * Wraps a Java MultiPolygon object so .NET code can build, read and serialize it through JNI.
 * Every member goes through the shared _members cache. A call names a Java method by a
 * "name.signature" id, fills JniArgumentValue slots, and turns the returned local reference into a
 * managed wrapper, list or string. The static factories take .NET lists, polygons or JSON and
 * convert them to Java references. Any temporary references they create are released in finally
 * blocks. The instance getters give back IList views of the Java data.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']"
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/MultiPolygon", DoNotGenerateAcw=true)]
	public sealed class MultiPolygon : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer {
		/// <summary>
		/// Ties this wrapper to the Java class com/mapbox/geojson/MultiPolygon and caches the JNI
		/// class and method lookups. Every id below is resolved against this one object, so the
		/// class name here must match the Register attribute on the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/MultiPolygon", typeof (MultiPolygon));

		/// <java-name>
		/// bbox
		/// </java-name>
		[global::Android.Runtime.Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
		public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
		{
			// The id is the Java method name plus its JNI signature: "()" means no parameters, and
			// "Lcom/mapbox/geojson/BoundingBox;" means it returns an object of that class.
			// InvokeAbstractObjectMethod dispatches on the Java object itself. GetObject with
			// TransferLocalRef lets the wrapper take over the returned local reference, and a Java
			// null comes back as a null BoundingBox.
			const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// This method is explicitly implemented in response to C# interface
		// dispatch requirements.
		unsafe global::Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates ()
		{
			// Reads the typed three-level list, then turns it back into a Java list handle,
			// because the interface method must return an untyped Java.Lang.Object rather than a
			// nested IList.
			var __retVal = Coordinates ();
			IntPtr __dotnetRetVal = JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>?>.ToLocalJniHandle (__retVal);
		try {
			// DoNotRegister builds the wrapper without adding it to the runtime's instance
			// registry. The finally then deletes the local reference that ToLocalJniHandle
			// created, whether or not construction succeeds.
			return new global::Java.Lang.Object (__dotnetRetVal, JniHandleOwnership.DoNotRegister);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__dotnetRetVal);
		}
		}

		/// <java-name>
		/// coordinates
		/// </java-name>
		/// <summary>
		/// <para>Provides access to MultiPolygon GeoJSON type coordinates attribute.</para>
		/// </summary>
		[global::Android.Runtime.Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>?>? Coordinates ()
		{
			// The Java signature only says java/util/List, so element types do not cross JNI. The
			// JavaList type argument tells FromJniHandle to view the result as three nested
			// levels: under GeoJSON these are polygons, each polygon's rings, and each ring's
			// points. For example, two squares without holes give an outer list of 2 entries, each
			// holding 1 ring of 5 points, with the first point repeated at the end.
			const string __id = "coordinates.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// fromJson
		/// </java-name>
		/// <summary>
		/// <para>Takes in a valid MultiPolygon GeoJson formatted String.</para>
		/// </summary>
		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon? FromJson (string? json)
		{
			// NewString creates a Java string local reference from json. The finally deletes it
			// after the static fromJson call, whether the call returns or throws.
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/MultiPolygon;";
			IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_json);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromLngLats' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;&gt;']]"
		[global::Android.Runtime.Register ("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon? FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>?>? points)
		{
			const string __id = "fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;";
			// ToLocalJniHandle builds a Java list from the nested .NET lists before the call. The
			// finally deletes that local reference, and KeepAlive keeps points reachable until the
			// Java call has returned.
			IntPtr native_points = JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>?>.ToLocalJniHandle (points);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_points);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_points);
			global::System.GC.KeepAlive (points);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromLngLats' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;&gt;'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[global::Android.Runtime.Register ("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon? FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>?>? points, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			const string __id = "fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;";
			IntPtr native_points = JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>?>.ToLocalJniHandle (points);
		try {
			// Two slots are stackalloc'ed to match the two parameters in the signature, in the
			// same order: slot 0 holds the list and slot 1 the bounding box. A null bbox is sent
			// as IntPtr.Zero, which Java receives as null.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_points);
			__args [1] = new global::Java.Interop.JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_points);
			global::System.GC.KeepAlive (points);
			global::System.GC.KeepAlive (bbox);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromPolygon' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Polygon']]"
		[global::Android.Runtime.Register ("fromPolygon", "(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon? FromPolygon (global::Com.Mapbox.Geojson.Polygon? polygon)
		{
			const string __id = "fromPolygon.(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/MultiPolygon;";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A Polygon is already a Java peer, so its existing Handle is passed directly and
			// nothing is created or deleted here. KeepAlive in the finally stops the polygon
			// wrapper from being collected while Java is still using its handle.
			__args [0] = new global::Java.Interop.JniArgumentValue ((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (polygon);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromPolygon' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Polygon'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[global::Android.Runtime.Register ("fromPolygon", "(Lcom/mapbox/geojson/Polygon;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon? FromPolygon (global::Com.Mapbox.Geojson.Polygon? polygon, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			const string __id = "fromPolygon.(Lcom/mapbox/geojson/Polygon;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Both arguments are existing peers, so the finally only needs KeepAlive calls and no
			// DeleteLocalRef.
			__args [0] = new global::Java.Interop.JniArgumentValue ((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (polygon);
			global::System.GC.KeepAlive (bbox);
		}
		}

		/// <java-name>
		/// fromPolygons
		/// </java-name>
		[global::Android.Runtime.Register ("fromPolygons", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon? FromPolygons (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon?>? polygons)
		{
			const string __id = "fromPolygons.(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;";
			// The list holds Polygon wrappers, so JavaList needs only one level of element type
			// here, unlike the three-level conversion in FromLngLats.
			IntPtr native_polygons = JavaList<global::Com.Mapbox.Geojson.Polygon?>.ToLocalJniHandle (polygons);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_polygons);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygons);
			global::System.GC.KeepAlive (polygons);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromPolygons' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mapbox.geojson.Polygon&gt;'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[global::Android.Runtime.Register ("fromPolygons", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon? FromPolygons (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon?>? polygons, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			const string __id = "fromPolygons.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;";
			IntPtr native_polygons = JavaList<global::Com.Mapbox.Geojson.Polygon?>.ToLocalJniHandle (polygons);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_polygons);
			// Same slot order as the signature: the polygon list first, then the bounding box or a
			// Java null.
			__args [1] = new global::Java.Interop.JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_polygons);
			global::System.GC.KeepAlive (polygons);
			global::System.GC.KeepAlive (bbox);
		}
		}

		/// <java-name>
		/// polygons
		/// </java-name>
		[global::Android.Runtime.Register ("polygons", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon?>? Polygons ()
		{
			const string __id = "polygons.()Ljava/util/List;";
		try {
			// Reads the Java polygons list as a one-level IList of Polygon wrappers, in contrast
			// to the three-level point lists that Coordinates returns.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JavaList<global::Com.Mapbox.Geojson.Polygon?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			// GetString turns the returned Java string into a .NET string, and TransferLocalRef
			// hands over the local reference. A Java null yields null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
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
			// Same pattern as ToJson: the Java type() result is returned as a .NET string, or
			// null.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// typeAdapter
		/// </java-name>
		[global::Android.Runtime.Register ("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
		public static unsafe global::GoogleGson.TypeAdapter? TypeAdapter (global::GoogleGson.Gson? gson)
		{
			const string __id = "typeAdapter.(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;";
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Passes the caller's Gson instance by handle to the static Java typeAdapter method
			// and wraps the returned TypeAdapter. A null gson is sent as a Java null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::GoogleGson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (gson);
		}
		}

		/// <summary>
		/// Exposes the raw JNI class reference held by _members to other code in this assembly. The
		/// new modifier hides the inherited member of the same name.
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
			// Returning this class's _members makes the base Java.Lang.Object members resolve
			// methods against the MultiPolygon class rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports this class's Java class handle and managed type
			// to the base Java.Lang.Object members that consult them.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the class's only constructor, and it is internal. It wraps an existing Java
		/// reference, and transfer decides how ownership of that reference is handled. Outside code
		/// therefore gets instances from the static factories or from GetObject.
		/// </summary>
		internal MultiPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
