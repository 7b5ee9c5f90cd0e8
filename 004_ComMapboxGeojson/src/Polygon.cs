/*
 * Wraps a Java Polygon object for .NET through JNI. It offers factories that build a polygon from
 * JSON, from two-level point lists, or from an outer LineString plus inner LineStrings, and
 * getters that read the same data back. Each call resolves a "name.signature" id through the
 * shared _members cache, fills stackalloc'ed argument slots in signature order, invokes the Java
 * method, and wraps the returned local reference. Strings, lists and arrays are turned into fresh
 * Java objects before the call and deleted in a finally block. Arguments that are already Java
 * peers are passed by handle and held with GC.KeepAlive. The array overloads also copy the Java
 * array back into the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']"
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/Polygon", DoNotGenerateAcw=true)]
	public sealed class Polygon : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer {
		/// <summary>
		/// Ties this wrapper to the Java class com/mapbox/geojson/Polygon. Every method id in this
		/// class is looked up through this one cache, so its class name must match the Register
		/// attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Polygon", typeof (Polygon));

		/// <java-name>
		/// bbox
		/// </java-name>
		[global::Android.Runtime.Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
		public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
		{
			const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
		try {
			// Virtual dispatch on the Java object. GetObject takes over the returned local
			// reference and maps a Java null to a null BoundingBox.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		// This method is explicitly implemented in response to C# interface
		// dispatch requirements.
		unsafe global::Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates ()
		{
			// Reads the typed two-level list, then converts it back into a Java list handle to
			// satisfy the interface's untyped Java.Lang.Object return type.
			var __retVal = Coordinates ();
			IntPtr __dotnetRetVal = JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>.ToLocalJniHandle (__retVal);
		try {
			// The wrapper is built without registration. The finally releases the local reference
			// from ToLocalJniHandle even if construction throws.
			return new global::Java.Lang.Object (__dotnetRetVal, JniHandleOwnership.DoNotRegister);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (__dotnetRetVal);
		}
		}

		/// <java-name>
		/// coordinates
		/// </java-name>
		/// <summary>
		/// <para>Provides access to Polygon GeoJSON type coordinates attribute.</para>
		/// </summary>
		[global::Android.Runtime.Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>? Coordinates ()
		{
			// Two nested levels: rings, then points. Under GeoJSON the first ring is the outer
			// boundary and any later rings are holes. For example, a square with one square hole
			// gives 2 rings of 5 points each, with each ring repeating its first point at the end.
			const string __id = "coordinates.()Ljava/util/List;";
		try {
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// fromJson
		/// </java-name>
		/// <summary>
		/// <para>Takes in a valid Polygon GeoJson formatted String.</para>
		/// </summary>
		[global::Android.Runtime.Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromJson (string? json)
		{
			const string __id = "fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/Polygon;";
			// Creates a Java string from json for the single argument slot and deletes that local
			// reference in the finally after fromJson returns or throws.
			IntPtr native_json = global::Android.Runtime.JNIEnv.NewString (json);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_json);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_json);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromLngLats' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;']]"
		[global::Android.Runtime.Register ("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>? coordinates)
		{
			const string __id = "fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/Polygon;";
			// Converts the .NET ring lists into a Java list before the call. The finally deletes
			// that temporary reference and keeps coordinates alive until the call has returned.
			IntPtr native_coordinates = JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>.ToLocalJniHandle (coordinates);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_coordinates);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_coordinates);
			global::System.GC.KeepAlive (coordinates);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromLngLats' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[global::Android.Runtime.Register ("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>? coordinates, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			const string __id = "fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Polygon;";
			IntPtr native_coordinates = JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point?>?>.ToLocalJniHandle (coordinates);
		try {
			// Slot 0 holds the ring list and slot 1 the bounding box, matching the order in the
			// signature. A null bbox becomes IntPtr.Zero, a Java null.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_coordinates);
			__args [1] = new global::Java.Interop.JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_coordinates);
			global::System.GC.KeepAlive (coordinates);
			global::System.GC.KeepAlive (bbox);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='com.mapbox.geojson.BoundingBox'] and parameter[3][@type='com.mapbox.geojson.LineString...']]"
		[global::Android.Runtime.Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromOuterInner (global::Com.Mapbox.Geojson.LineString? outer, global::Com.Mapbox.Geojson.BoundingBox? bbox, params global::Com.Mapbox.Geojson.LineString?[]? inner)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;";
			// NewArray turns the params array into a Java LineString[] for the array-typed third
			// parameter "[Lcom/mapbox/geojson/LineString;". The slot order is outer, bbox, inner,
			// as the Java signature requires. Calling FromOuterInner(outer, bbox) with no holes
			// passes an empty array, not null, because of C# params rules.
			IntPtr native_inner = global::Android.Runtime.JNIEnv.NewArray (inner);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((outer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_inner);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// CopyArray writes the Java array's elements back into the caller's .NET array before
			// the local reference is deleted, so that order matters. Both steps are skipped when
			// inner is null, since there is no .NET array to copy into.
			if (inner != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_inner, inner);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inner);
			}
			// outer and bbox are existing peers passed by handle, so they only need KeepAlive
			// until the Java call is over.
			global::System.GC.KeepAlive (outer);
			global::System.GC.KeepAlive (bbox);
			global::System.GC.KeepAlive (inner);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='com.mapbox.geojson.BoundingBox'] and parameter[3][@type='java.util.List&lt;com.mapbox.geojson.LineString&gt;']]"
		[global::Android.Runtime.Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromOuterInner (global::Com.Mapbox.Geojson.LineString? outer, global::Com.Mapbox.Geojson.BoundingBox? bbox, global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString?>? inner)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;";
			// The list overload converts inner with ToLocalJniHandle. Unlike the array overloads,
			// it deletes that reference unconditionally and has no copy-back step.
			IntPtr native_inner = JavaList<global::Com.Mapbox.Geojson.LineString?>.ToLocalJniHandle (inner);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue ((outer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (native_inner);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inner);
			global::System.GC.KeepAlive (outer);
			global::System.GC.KeepAlive (bbox);
			global::System.GC.KeepAlive (inner);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='com.mapbox.geojson.LineString...']]"
		[global::Android.Runtime.Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromOuterInner (global::Com.Mapbox.Geojson.LineString? outer, params global::Com.Mapbox.Geojson.LineString?[]? inner)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;";
			// Same steps as the three-argument array overload without the bounding box: two slots,
			// with outer at 0 and the Java LineString array at 1, and a copy-back guarded by the
			// null check.
			IntPtr native_inner = global::Android.Runtime.JNIEnv.NewArray (inner);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((outer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_inner);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (inner != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_inner, inner);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inner);
			}
			global::System.GC.KeepAlive (outer);
			global::System.GC.KeepAlive (inner);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='java.util.List&lt;com.mapbox.geojson.LineString&gt;']]"
		[global::Android.Runtime.Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromOuterInner (global::Com.Mapbox.Geojson.LineString? outer, global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString?>? inner)
		{
			const string __id = "fromOuterInner.(Lcom/mapbox/geojson/LineString;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;";
			// List form of the two-argument overload. The temporary Java list is deleted in the
			// finally, and outer and inner are kept alive until the call has returned.
			IntPtr native_inner = JavaList<global::Com.Mapbox.Geojson.LineString?>.ToLocalJniHandle (inner);
		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((outer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_inner);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inner);
			global::System.GC.KeepAlive (outer);
			global::System.GC.KeepAlive (inner);
		}
		}

		/// <java-name>
		/// inner
		/// </java-name>
		[global::Android.Runtime.Register ("inner", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString?>? Inner ()
		{
			const string __id = "inner.()Ljava/util/List;";
		try {
			// Reads the Java inner list as an IList of LineString wrappers through a one-level
			// JavaList conversion. It mirrors the inner argument accepted by FromOuterInner.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JavaList<global::Com.Mapbox.Geojson.LineString?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
		}

		/// <java-name>
		/// outer
		/// </java-name>
		[global::Android.Runtime.Register ("outer", "()Lcom/mapbox/geojson/LineString;", "")]
		public unsafe global::Com.Mapbox.Geojson.LineString? Outer ()
		{
			const string __id = "outer.()Lcom/mapbox/geojson/LineString;";
		try {
			// Returns the outer LineString wrapper, or null when the Java method returns null,
			// taking over the returned local reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			// Converts the Java JSON string to a .NET string. A Java null maps to null.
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
			// Returns the Java type() string converted to .NET, handled the same way as ToJson.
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
			// The caller's Gson is passed by handle, or as a Java null, and KeepAlive holds it
			// until the static call has returned.
			__args [0] = new global::Java.Interop.JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::GoogleGson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (gson);
		}
		}

		/// <summary>
		/// Raw JNI class handle from _members for use inside this assembly. The new modifier hides
		/// the inherited class_ref.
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
			// Points the base Java.Lang.Object members at this class's cache, so lookups use the
			// Polygon class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, gives the base Java.Lang.Object members this class's Java class
			// handle and managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and the class's only constructor: it wraps an existing Java reference with the
		/// given ownership transfer. Outside code gets Polygon instances from the static factories
		/// or from GetObject.
		/// </summary>
		internal Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
