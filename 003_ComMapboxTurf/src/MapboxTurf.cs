/*
 * Exposes three Java classes under com/mapbox/turf to managed code through JNI: two sealed
 * wrappers whose static methods forward to Java static methods, and an exception type that can
 * create its own Java counterpart. Each wrapper method takes the same path: class_ref supplies the
 * Java class handle, the method ID is resolved on first use and cached in a static field,
 * arguments are packed into a stack-allocated JValue array, the Java method is invoked, and any
 * returned object reference becomes a managed peer. Managed strings become Java local references
 * that are released in a finally block, and managed peer arguments are kept alive until the call
 * returns. No instance state is shared; the only shared state is each class's static handle and
 * the per-signature static method IDs.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Turf {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']"
	[global::Android.Runtime.Register ("com/mapbox/turf/TurfConversion", DoNotGenerateAcw=true)]
	public sealed partial class TurfConversion : global::Java.Lang.Object {
		/// <summary>
		/// Static cache for the Java class reference: FindClass fills it on the first read of
		/// class_ref and returns the stored value afterwards. The new modifier hides the inherited
		/// member of the same name, so this type resolves its own Java class rather than the base
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Every static method below passes this handle both to GetStaticMethodID and to
				// the JNIEnv call, so the class is looked up on first use and the cached reference
				// is reused after that.
				return JNIEnv.FindClass ("com/mapbox/turf/TurfConversion", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns the shared _members table, built from the Java class name and this managed type.
		/// The two attributes hide it from the debugger and from IntelliSense because it serves the
		/// binding runtime, not callers.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the binding runtime which Java class and which
		/// managed type this wrapper corresponds to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name this exact type; it is paired with the class reference above and with the name
		/// given to _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (TurfConversion); }
		}

		/// <summary>
		/// Wraps an existing Java reference and creates no Java object. The transfer value controls
		/// ownership: with TransferLocalRef, for example, the wrapper takes over the local
		/// reference and is responsible for releasing it.
		/// </summary>
		internal TurfConversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for combine, where zero means not yet looked up. Each overload in
		/// this class has its own field because a method ID is bound to one exact name and
		/// descriptor pair.
		/// </summary>
		static IntPtr id_combine_Lcom_mapbox_geojson_FeatureCollection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='combine' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.FeatureCollection']]"
		[Register ("combine", "(Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection Combine (global::Com.Mapbox.Geojson.FeatureCollection originalFeatureCollection)
		{
			// Lazy lookup: only the first call asks JNI for the static method matching this name
			// and descriptor, and later calls reuse the stored ID. The descriptor must match the
			// Java method exactly for the lookup to succeed.
			if (id_combine_Lcom_mapbox_geojson_FeatureCollection_ == IntPtr.Zero)
				id_combine_Lcom_mapbox_geojson_FeatureCollection_ = JNIEnv.GetStaticMethodID (class_ref, "combine", "(Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				// The one-slot argument array lives on the stack, so it never reaches the managed
				// heap and is freed when the method returns. stackalloc with a pointer is the
				// reason the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the peer's Java handle, not the managed object. That is why the
				// finally block keeps originalFeatureCollection reachable until the call is over.
				__args [0] = new JValue (originalFeatureCollection);
				// CallStaticObjectMethod returns a JNI local reference. TransferLocalRef hands it
				// to the peer that GetObject produces, which takes over releasing it, so this
				// method never calls DeleteLocalRef on the result.
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_combine_Lcom_mapbox_geojson_FeatureCollection_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Without KeepAlive, the managed peer could become unreachable once its handle had
				// been copied into __args, and finalization could release the Java reference while
				// the Java method was still using it.
				GC.KeepAlive (originalFeatureCollection);
			}

		}

		/// <summary>
		/// ID for the two-argument convertLength. In its descriptor (DLjava/lang/String;)D, the D
		/// inside the parentheses is a double parameter, Ljava/lang/String; is a String parameter,
		/// and the D after the parentheses is the double return type.
		/// </summary>
		static IntPtr id_convertLength_DLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='convertLength' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String']]"
		[Register ("convertLength", "(DLjava/lang/String;)D", "")]
		public static unsafe double ConvertLength (double distance, string originalUnit)
		{
			if (id_convertLength_DLjava_lang_String_ == IntPtr.Zero)
				id_convertLength_DLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "convertLength", "(DLjava/lang/String;)D");
			// The managed string becomes a new Java String local reference before the try block,
			// so the finally block always has a reference to delete, even when the Java call
			// throws.
			IntPtr native_originalUnit = JNIEnv.NewString (originalUnit);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (distance);
				__args [1] = new JValue (native_originalUnit);
				// The double comes back by value, so the string created above is the only thing
				// this method has to clean up.
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_convertLength_DLjava_lang_String_, __args);
				return __ret;
			} finally {
				// JNI holds local references in a limited table for each native frame. Deleting
				// this one stops repeated calls from a long managed loop from filling it.
				JNIEnv.DeleteLocalRef (native_originalUnit);
			}
		}

		/// <summary>
		/// Separate ID for the three-argument overload. Its descriptor
		/// (DLjava/lang/String;Ljava/lang/String;)D adds a second String, so it resolves to a
		/// different Java method than the two-argument form.
		/// </summary>
		static IntPtr id_convertLength_DLjava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='convertLength' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("convertLength", "(DLjava/lang/String;Ljava/lang/String;)D", "")]
		public static unsafe double ConvertLength (double distance, string originalUnit, string finalUnit)
		{
			if (id_convertLength_DLjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_convertLength_DLjava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "convertLength", "(DLjava/lang/String;Ljava/lang/String;)D");
			IntPtr native_originalUnit = JNIEnv.NewString (originalUnit);
			// The slots in __args below must follow the descriptor order: distance first, then
			// originalUnit, then finalUnit. Swapping the two strings would still pass the type
			// check and silently reverse the conversion.
			IntPtr native_finalUnit = JNIEnv.NewString (finalUnit);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (distance);
				__args [1] = new JValue (native_originalUnit);
				__args [2] = new JValue (native_finalUnit);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_convertLength_DLjava_lang_String_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				// Both local references are released whether the Java call returned normally or
				// threw.
				JNIEnv.DeleteLocalRef (native_originalUnit);
				JNIEnv.DeleteLocalRef (native_finalUnit);
			}
		}

		/// <summary>
		/// degreesToRadians takes and returns a plain double, so its wrapper needs no string
		/// conversion and no KeepAlive.
		/// </summary>
		static IntPtr id_degreesToRadians_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='degreesToRadians' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("degreesToRadians", "(D)D", "")]
		public static unsafe double DegreesToRadians (double degrees)
		{
			if (id_degreesToRadians_D == IntPtr.Zero)
				id_degreesToRadians_D = JNIEnv.GetStaticMethodID (class_ref, "degreesToRadians", "(D)D");
			// The finally block is empty because a double argument creates no Java reference that
			// would need releasing.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (degrees);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_degreesToRadians_D, __args);
				return __ret;
			} finally {
			}

		}

		/// <summary>
		/// The two Explode overloads share the Java name explode but take different parameter
		/// types, Feature or FeatureCollection. Both return a FeatureCollection, and each caches
		/// its own method ID.
		/// </summary>
		static IntPtr id_explode_Lcom_mapbox_geojson_Feature_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='explode' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Feature']]"
		[Register ("explode", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection Explode (global::Com.Mapbox.Geojson.Feature feature)
		{
			if (id_explode_Lcom_mapbox_geojson_Feature_ == IntPtr.Zero)
				id_explode_Lcom_mapbox_geojson_Feature_ = JNIEnv.GetStaticMethodID (class_ref, "explode", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (feature);
				// The returned local reference now belongs to the new managed FeatureCollection
				// peer.
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_explode_Lcom_mapbox_geojson_Feature_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (feature);
			}

		}

		/// <summary>
		/// ID for the FeatureCollection form of explode. Only the parameter type in the descriptor
		/// separates it from the Feature form above.
		/// </summary>
		static IntPtr id_explode_Lcom_mapbox_geojson_FeatureCollection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='explode' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.FeatureCollection']]"
		[Register ("explode", "(Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection Explode (global::Com.Mapbox.Geojson.FeatureCollection featureCollection)
		{
			if (id_explode_Lcom_mapbox_geojson_FeatureCollection_ == IntPtr.Zero)
				id_explode_Lcom_mapbox_geojson_FeatureCollection_ = JNIEnv.GetStaticMethodID (class_ref, "explode", "(Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (featureCollection);
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_explode_Lcom_mapbox_geojson_FeatureCollection_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the input collection's Java object referenced for the whole call.
				GC.KeepAlive (featureCollection);
			}

		}

		/// <summary>
		/// ID for lengthToDegrees, which takes a double distance and a unit name passed as a Java
		/// String.
		/// </summary>
		static IntPtr id_lengthToDegrees_DLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='lengthToDegrees' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String']]"
		[Register ("lengthToDegrees", "(DLjava/lang/String;)D", "")]
		public static unsafe double LengthToDegrees (double distance, string units)
		{
			if (id_lengthToDegrees_DLjava_lang_String_ == IntPtr.Zero)
				id_lengthToDegrees_DLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "lengthToDegrees", "(DLjava/lang/String;)D");
			// The unit name reaches Java unchanged. This wrapper does not check it, so any unknown
			// name is handled entirely by the Java method.
			IntPtr native_units = JNIEnv.NewString (units);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (distance);
				__args [1] = new JValue (native_units);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_lengthToDegrees_DLjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
			}
		}

		/// <summary>
		/// lengthToRadians has two overloads. The descriptors (D)D and (DLjava/lang/String;)D pick
		/// between them, and this one passes only the distance.
		/// </summary>
		static IntPtr id_lengthToRadians_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='lengthToRadians' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("lengthToRadians", "(D)D", "")]
		public static unsafe double LengthToRadians (double distance)
		{
			if (id_lengthToRadians_D == IntPtr.Zero)
				id_lengthToRadians_D = JNIEnv.GetStaticMethodID (class_ref, "lengthToRadians", "(D)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (distance);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_lengthToRadians_D, __args);
				return __ret;
			} finally {
			}

		}

		/// <summary>
		/// ID for the lengthToRadians overload that also takes a unit name.
		/// </summary>
		static IntPtr id_lengthToRadians_DLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='lengthToRadians' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String']]"
		[Register ("lengthToRadians", "(DLjava/lang/String;)D", "")]
		public static unsafe double LengthToRadians (double distance, string units)
		{
			if (id_lengthToRadians_DLjava_lang_String_ == IntPtr.Zero)
				id_lengthToRadians_DLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "lengthToRadians", "(DLjava/lang/String;)D");
			// Converted before the try block so that the finally block below can release it.
			IntPtr native_units = JNIEnv.NewString (units);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (distance);
				__args [1] = new JValue (native_units);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_lengthToRadians_DLjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
			}
		}

		/// <summary>
		/// multiPolygonToLine takes a Feature and returns a FeatureCollection, according to its
		/// descriptor.
		/// </summary>
		static IntPtr id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='multiPolygonToLine' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Feature']]"
		[Register ("multiPolygonToLine", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection MultiPolygonToLine (global::Com.Mapbox.Geojson.Feature feature)
		{
			if (id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_ == IntPtr.Zero)
				id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_ = JNIEnv.GetStaticMethodID (class_ref, "multiPolygonToLine", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (feature);
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (feature);
			}

		}

		/// <summary>
		/// ID for the overload that also takes a Gson JsonObject. That object crosses the boundary
		/// as its Java handle, exactly like the Feature argument.
		/// </summary>
		static IntPtr id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='multiPolygonToLine' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Feature'] and parameter[2][@type='com.google.gson.JsonObject']]"
		[Register ("multiPolygonToLine", "(Lcom/mapbox/geojson/Feature;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection MultiPolygonToLine (global::Com.Mapbox.Geojson.Feature feature, global::GoogleGson.JsonObject properties)
		{
			if (id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_ == IntPtr.Zero)
				id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_ = JNIEnv.GetStaticMethodID (class_ref, "multiPolygonToLine", "(Lcom/mapbox/geojson/Feature;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (feature);
				__args [1] = new JValue (properties);
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_multiPolygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both peer arguments stay reachable until the call ends, because each contributed
				// only its raw handle to __args.
				GC.KeepAlive (feature);
				GC.KeepAlive (properties);
			}

		}

		/// <summary>
		/// polygonToLine has six overloads in this class. The Feature and Polygon inputs return a
		/// Feature, while the MultiPolygon inputs return a FeatureCollection, each with and without
		/// a JsonObject argument.
		/// </summary>
		static IntPtr id_polygonToLine_Lcom_mapbox_geojson_Feature_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='polygonToLine' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Feature']]"
		[Register ("polygonToLine", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Feature;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Feature PolygonToLine (global::Com.Mapbox.Geojson.Feature feature)
		{
			if (id_polygonToLine_Lcom_mapbox_geojson_Feature_ == IntPtr.Zero)
				id_polygonToLine_Lcom_mapbox_geojson_Feature_ = JNIEnv.GetStaticMethodID (class_ref, "polygonToLine", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Feature;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (feature);
				// GetObject<Feature> is used here because this descriptor returns
				// Lcom/mapbox/geojson/Feature;, not a collection.
				global::Com.Mapbox.Geojson.Feature __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (JNIEnv.CallStaticObjectMethod  (class_ref, id_polygonToLine_Lcom_mapbox_geojson_Feature_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (feature);
			}

		}

		/// <summary>
		/// Same Java call as above, with a JsonObject as the second argument.
		/// </summary>
		static IntPtr id_polygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='polygonToLine' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Feature'] and parameter[2][@type='com.google.gson.JsonObject']]"
		[Register ("polygonToLine", "(Lcom/mapbox/geojson/Feature;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/Feature;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Feature PolygonToLine (global::Com.Mapbox.Geojson.Feature feature, global::GoogleGson.JsonObject properties)
		{
			if (id_polygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_ == IntPtr.Zero)
				id_polygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_ = JNIEnv.GetStaticMethodID (class_ref, "polygonToLine", "(Lcom/mapbox/geojson/Feature;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/Feature;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (feature);
				__args [1] = new JValue (properties);
				// The returned local reference is handed to the new Feature peer, as in the
				// one-argument form.
				global::Com.Mapbox.Geojson.Feature __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (JNIEnv.CallStaticObjectMethod  (class_ref, id_polygonToLine_Lcom_mapbox_geojson_Feature_Lcom_google_gson_JsonObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (feature);
				GC.KeepAlive (properties);
			}

		}

		/// <summary>
		/// The MultiPolygon form returns a FeatureCollection, so it converts its result with
		/// GetObject&lt;FeatureCollection&gt;.
		/// </summary>
		static IntPtr id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='polygonToLine' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.MultiPolygon']]"
		[Register ("polygonToLine", "(Lcom/mapbox/geojson/MultiPolygon;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection PolygonToLine (global::Com.Mapbox.Geojson.MultiPolygon multiPolygon)
		{
			if (id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_ == IntPtr.Zero)
				id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_ = JNIEnv.GetStaticMethodID (class_ref, "polygonToLine", "(Lcom/mapbox/geojson/MultiPolygon;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (multiPolygon);
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (multiPolygon);
			}

		}

		/// <summary>
		/// MultiPolygon plus JsonObject form; the argument order in __args follows the descriptor.
		/// </summary>
		static IntPtr id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_Lcom_google_gson_JsonObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='polygonToLine' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.MultiPolygon'] and parameter[2][@type='com.google.gson.JsonObject']]"
		[Register ("polygonToLine", "(Lcom/mapbox/geojson/MultiPolygon;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection PolygonToLine (global::Com.Mapbox.Geojson.MultiPolygon multiPolygon, global::GoogleGson.JsonObject properties)
		{
			if (id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_Lcom_google_gson_JsonObject_ == IntPtr.Zero)
				id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_Lcom_google_gson_JsonObject_ = JNIEnv.GetStaticMethodID (class_ref, "polygonToLine", "(Lcom/mapbox/geojson/MultiPolygon;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (multiPolygon);
				__args [1] = new JValue (properties);
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_polygonToLine_Lcom_mapbox_geojson_MultiPolygon_Lcom_google_gson_JsonObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (multiPolygon);
				GC.KeepAlive (properties);
			}

		}

		/// <summary>
		/// The Polygon form returns a single Feature, like the Feature input forms.
		/// </summary>
		static IntPtr id_polygonToLine_Lcom_mapbox_geojson_Polygon_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='polygonToLine' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Polygon']]"
		[Register ("polygonToLine", "(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/Feature;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Feature PolygonToLine (global::Com.Mapbox.Geojson.Polygon polygon)
		{
			if (id_polygonToLine_Lcom_mapbox_geojson_Polygon_ == IntPtr.Zero)
				id_polygonToLine_Lcom_mapbox_geojson_Polygon_ = JNIEnv.GetStaticMethodID (class_ref, "polygonToLine", "(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/Feature;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (polygon);
				global::Com.Mapbox.Geojson.Feature __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (JNIEnv.CallStaticObjectMethod  (class_ref, id_polygonToLine_Lcom_mapbox_geojson_Polygon_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (polygon);
			}

		}

		/// <summary>
		/// Polygon plus JsonObject form, resolved through its own descriptor and its own cached ID.
		/// </summary>
		static IntPtr id_polygonToLine_Lcom_mapbox_geojson_Polygon_Lcom_google_gson_JsonObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='polygonToLine' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Polygon'] and parameter[2][@type='com.google.gson.JsonObject']]"
		[Register ("polygonToLine", "(Lcom/mapbox/geojson/Polygon;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/Feature;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Feature PolygonToLine (global::Com.Mapbox.Geojson.Polygon polygon, global::GoogleGson.JsonObject properties)
		{
			if (id_polygonToLine_Lcom_mapbox_geojson_Polygon_Lcom_google_gson_JsonObject_ == IntPtr.Zero)
				id_polygonToLine_Lcom_mapbox_geojson_Polygon_Lcom_google_gson_JsonObject_ = JNIEnv.GetStaticMethodID (class_ref, "polygonToLine", "(Lcom/mapbox/geojson/Polygon;Lcom/google/gson/JsonObject;)Lcom/mapbox/geojson/Feature;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (polygon);
				__args [1] = new JValue (properties);
				global::Com.Mapbox.Geojson.Feature __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature> (JNIEnv.CallStaticObjectMethod  (class_ref, id_polygonToLine_Lcom_mapbox_geojson_Polygon_Lcom_google_gson_JsonObject_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (polygon);
				GC.KeepAlive (properties);
			}

		}

		/// <summary>
		/// Double-in, double-out call, with nothing to keep alive and nothing to release.
		/// </summary>
		static IntPtr id_radiansToDegrees_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='radiansToDegrees' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("radiansToDegrees", "(D)D", "")]
		public static unsafe double RadiansToDegrees (double radians)
		{
			if (id_radiansToDegrees_D == IntPtr.Zero)
				id_radiansToDegrees_D = JNIEnv.GetStaticMethodID (class_ref, "radiansToDegrees", "(D)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (radians);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_radiansToDegrees_D, __args);
				return __ret;
			} finally {
			}

		}

		/// <summary>
		/// One-argument radiansToLength, which passes only the angle; the overload below also sends
		/// a unit name.
		/// </summary>
		static IntPtr id_radiansToLength_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='radiansToLength' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("radiansToLength", "(D)D", "")]
		public static unsafe double RadiansToLength (double radians)
		{
			if (id_radiansToLength_D == IntPtr.Zero)
				id_radiansToLength_D = JNIEnv.GetStaticMethodID (class_ref, "radiansToLength", "(D)D");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (radians);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_radiansToLength_D, __args);
				return __ret;
			} finally {
			}

		}

		/// <summary>
		/// ID for radiansToLength with a unit name, descriptor (DLjava/lang/String;)D.
		/// </summary>
		static IntPtr id_radiansToLength_DLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfConversion']/method[@name='radiansToLength' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.lang.String']]"
		[Register ("radiansToLength", "(DLjava/lang/String;)D", "")]
		public static unsafe double RadiansToLength (double radians, string units)
		{
			if (id_radiansToLength_DLjava_lang_String_ == IntPtr.Zero)
				id_radiansToLength_DLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "radiansToLength", "(DLjava/lang/String;)D");
			// Released in the finally block, after the call has returned or thrown.
			IntPtr native_units = JNIEnv.NewString (units);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (radians);
				__args [1] = new JValue (native_units);
				double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_radiansToLength_DLjava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_units);
			}
		}

		/// <summary>
		/// Built once, when the type initializes, and returned by the JniPeerMembers property. Its
		/// Java class name must match the one used in class_ref and in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/turf/TurfConversion", typeof (TurfConversion));
	}

}

namespace Com.Mapbox.Turf {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfException']"
	[global::Android.Runtime.Register ("com/mapbox/turf/TurfException", DoNotGenerateAcw=true)]
	public partial class TurfException : global::Java.Lang.RuntimeException {
		/// <summary>
		/// Cache for the exception's Java class reference, filled by FindClass on the first read of
		/// class_ref.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			// Used through ThresholdClass below; this type declares no static methods.
			get { return JNIEnv.FindClass ("com/mapbox/turf/TurfException", ref java_class_handle); }
		}

		/// <summary>
		/// Returns the member table declared at the end of this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Because this class is not sealed, the threshold pair lets the runtime tell this type
		/// apart from managed subclasses of it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must stay typeof(TurfException); a subclass reports its own type via GetType, not
		/// through this property.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (TurfException); }
		}

		/// <summary>
		/// Wraps an existing Java instance without creating one. It is protected so that subclasses
		/// can chain to it.
		/// </summary>
		protected TurfException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfException']/constructor[@name='TurfException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TurfException (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer. Returning
			// early avoids creating a second Java object and leaving the first one without its
			// managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java String local reference that is passed to the Java
			// constructor.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_message);
				// StartCreateInstance receives GetType(), so a managed subclass gets its own Java
				// class instantiated. SetHandle has to run first, because FinishCreateInstance
				// reads Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the (Ljava/lang/String;)V constructor on the new object, using the same
				// argument array.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
			} finally {
				// Only this method's local reference to the message string is released. The
				// created exception stays bound to this peer through Handle.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Member table for TurfException, named with the same Java class string as class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/turf/TurfException", typeof (TurfException));
	}

}

namespace Com.Mapbox.Turf {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfJoins']"
	[global::Android.Runtime.Register ("com/mapbox/turf/TurfJoins", DoNotGenerateAcw=true)]
	public sealed partial class TurfJoins : global::Java.Lang.Object {
		/// <summary>
		/// Class-reference cache for TurfJoins, hiding the inherited member in the same way as in
		/// TurfConversion.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// All three Inside and PointsWithinPolygon wrappers pass this handle to JNI.
				return JNIEnv.FindClass ("com/mapbox/turf/TurfJoins", ref java_class_handle);
			}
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
			get { return typeof (TurfJoins); }
		}

		/// <summary>
		/// Wraps an existing Java reference and creates no Java object.
		/// </summary>
		internal TurfJoins (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID for inside with a Point and a MultiPolygon. The trailing Z in the descriptor is JNI's
		/// code for a boolean return.
		/// </summary>
		static IntPtr id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_MultiPolygon_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfJoins']/method[@name='inside' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='com.mapbox.geojson.MultiPolygon']]"
		[Register ("inside", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/MultiPolygon;)Z", "")]
		public static unsafe bool Inside (global::Com.Mapbox.Geojson.Point point, global::Com.Mapbox.Geojson.MultiPolygon multiPolygon)
		{
			if (id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_MultiPolygon_ == IntPtr.Zero)
				id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_MultiPolygon_ = JNIEnv.GetStaticMethodID (class_ref, "inside", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/MultiPolygon;)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (point);
				__args [1] = new JValue (multiPolygon);
				// CallStaticBooleanMethod returns the result directly as a bool, so no peer or
				// reference needs managing for the result.
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_MultiPolygon_, __args);
				return __ret;
			} finally {
				// Both geometry peers stay reachable until the boolean has come back.
				GC.KeepAlive (point);
				GC.KeepAlive (multiPolygon);
			}

		}

		/// <summary>
		/// The Polygon form of inside. It differs from the one above only in the second parameter
		/// type of the descriptor.
		/// </summary>
		static IntPtr id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_Polygon_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfJoins']/method[@name='inside' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Point'] and parameter[2][@type='com.mapbox.geojson.Polygon']]"
		[Register ("inside", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Polygon;)Z", "")]
		public static unsafe bool Inside (global::Com.Mapbox.Geojson.Point point, global::Com.Mapbox.Geojson.Polygon polygon)
		{
			if (id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_Polygon_ == IntPtr.Zero)
				id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_Polygon_ = JNIEnv.GetStaticMethodID (class_ref, "inside", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Polygon;)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (point);
				__args [1] = new JValue (polygon);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_inside_Lcom_mapbox_geojson_Point_Lcom_mapbox_geojson_Polygon_, __args);
				return __ret;
			} finally {
				GC.KeepAlive (point);
				GC.KeepAlive (polygon);
			}

		}

		/// <summary>
		/// ID for pointsWithinPolygon, which takes two FeatureCollections and returns one.
		/// </summary>
		static IntPtr id_pointsWithinPolygon_Lcom_mapbox_geojson_FeatureCollection_Lcom_mapbox_geojson_FeatureCollection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.turf']/class[@name='TurfJoins']/method[@name='pointsWithinPolygon' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.FeatureCollection'] and parameter[2][@type='com.mapbox.geojson.FeatureCollection']]"
		[Register ("pointsWithinPolygon", "(Lcom/mapbox/geojson/FeatureCollection;Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/FeatureCollection;", "")]
		public static unsafe global::Com.Mapbox.Geojson.FeatureCollection PointsWithinPolygon (global::Com.Mapbox.Geojson.FeatureCollection points, global::Com.Mapbox.Geojson.FeatureCollection polygons)
		{
			if (id_pointsWithinPolygon_Lcom_mapbox_geojson_FeatureCollection_Lcom_mapbox_geojson_FeatureCollection_ == IntPtr.Zero)
				id_pointsWithinPolygon_Lcom_mapbox_geojson_FeatureCollection_Lcom_mapbox_geojson_FeatureCollection_ = JNIEnv.GetStaticMethodID (class_ref, "pointsWithinPolygon", "(Lcom/mapbox/geojson/FeatureCollection;Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/FeatureCollection;");
			try {
				JValue* __args = stackalloc JValue [2];
				// Order matters: both parameters have the same type, so swapping points and
				// polygons would compile and still reach Java, just with the roles reversed.
				__args [0] = new JValue (points);
				__args [1] = new JValue (polygons);
				// The resulting local reference passes to the new FeatureCollection peer through
				// TransferLocalRef.
				global::Com.Mapbox.Geojson.FeatureCollection __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.FeatureCollection> (JNIEnv.CallStaticObjectMethod  (class_ref, id_pointsWithinPolygon_Lcom_mapbox_geojson_FeatureCollection_Lcom_mapbox_geojson_FeatureCollection_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (points);
				GC.KeepAlive (polygons);
			}

		}

		/// <summary>
		/// Member table for TurfJoins, returned by its JniPeerMembers property.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/turf/TurfJoins", typeof (TurfJoins));
	}

}
