/*
 * Exposes the static members of the Java class com/mapbox/turf/TurfMeasurement to C# by forwarding
 * each call through JNI. Each method takes the same path: it converts the managed arguments to JNI
 * values (wrapper handles, new Java strings, arrays or lists) and places them in a stack-allocated
 * block in the order of the Java signature. It then invokes the static Java method named by a
 * "name.signature" key through the shared _members table and turns the result back into a managed
 * double, array or wrapper object. Temporary Java references made for arguments are released in
 * finally blocks, and GC.KeepAlive holds wrapper arguments until the Java call returns. The only
 * shared state is _members and the Java static field behind EarthRadius.
 */
using System;
using Android.Runtime;
using Com.Mapbox.Geojson;
using GoogleGson;
using Java.Interop;

namespace Com.Mapbox.Turf
{
    /// <summary>
    /// Binds this managed type to the Java class name; DoNotGenerateAcw tells the Android build not
    /// to create a Java callable wrapper for it, so calls reach the existing Java class.
    /// </summary>
    [global::Android.Runtime.Register("com/mapbox/turf/TurfMeasurement", DoNotGenerateAcw = true)]
    public sealed class TurfMeasurement : Java.Lang.Object
    {
        /// <summary>
        /// Maps to the Java static field EARTH_RADIUS; the ".D" suffix in the lookup key is the JNI
        /// type descriptor for double and must match the field's Java type or the lookup fails.
        /// </summary>
        [global::Android.Runtime.Register("EARTH_RADIUS")]
        public static double EarthRadius
        {
            get
            {
                // Reads the Java field on every get; nothing is cached on the managed side, so a
                // value changed from Java code is seen here at once.
                var __v = _members.StaticFields.GetDoubleValue("EARTH_RADIUS.D");
                return __v;
            }

            // Writes into the Java static field itself, so the new value is seen by all code in
            // the process that reads EARTH_RADIUS, not only by callers of this property.
            set
            {
                try
                {
                    _members.StaticFields.SetValue("EARTH_RADIUS.D", value);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the peer type that _members resolved; it
        /// belongs to _members and callers must not delete it.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the per-class member table to the Java.Lang.Object base, which uses it for field
        /// and method lookups on this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class handle of this binding to the base class; it is the same handle
        /// that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type registered in _members, pairing with ThresholdClass so both
        /// describe TurfMeasurement.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer tells the base class how to treat
        /// ownership of the incoming handle. Every other member is static, so no instance is needed
        /// to call anything here, and the internal constructor together with the sealed class keeps
        /// outside code from creating or subclassing instances.
        /// </summary>
        internal TurfMeasurement(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        /// <summary>
        /// Single lookup table for the Java class, keyed by its JNI name; every field and method
        /// access below goes through it with "name.signature" strings. As a static field
        /// initializer it is set before its first read, so its position after the properties does
        /// not matter.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mapbox/turf/TurfMeasurement", typeof(TurfMeasurement));

        /// <summary>
        /// Register ties this overload to the Java method "along" taking a LineString, a double and
        /// a String and returning a Point; the descriptor here and the key passed to
        /// InvokeObjectMethod must both match the Java signature exactly.
        /// </summary>
        [global::Android.Runtime.Register("along", "(Lcom/mapbox/geojson/LineString;DLjava/lang/String;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe Point Along(LineString line, double distance, string? units)
        {
            // Created before the try so the finally block only ever deletes a local reference that
            // was actually made.
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                // Three slots, one per Java parameter, filled in signature order: LineString,
                // double, String.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null line is sent as a zero handle, which Java receives as null; otherwise the
                // wrapper's own handle is passed.
                __args[0] = new JniArgumentValue((line == null) ? IntPtr.Zero : ((global::Java.Lang.Object)line).Handle);
                __args[1] = new JniArgumentValue(distance);
                __args[2] = new JniArgumentValue(native_units);
                // The key is "name.signature"; a mistake in it is found only when the call runs,
                // as a failed method lookup.
                var __rm = _members.StaticMethods.InvokeObjectMethod("along.(Lcom/mapbox/geojson/LineString;DLjava/lang/String;)Lcom/mapbox/geojson/Point;", __args);
                // TransferLocalRef hands the returned local reference to the new Point wrapper, so
                // this method does not delete it; the trailing ! only silences nullable analysis
                // and adds no runtime null check.
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Runs even when the Java call throws, so repeated calls do not build up local
                // references.
                JNIEnv.DeleteLocalRef(native_units);
                // Keeps line reachable until after the call, so its wrapper cannot be collected,
                // and its handle released, while Java still uses it.
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Takes the points as a managed list instead of a LineString; the list is turned into a
        /// java.util.List for the call, matching the Ljava/util/List; parameter.
        /// </summary>
        [global::Android.Runtime.Register("along", "(Ljava/util/List;DLjava/lang/String;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe Point Along(global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> coords, double distance, string? units)
        {
            // Builds a Java list handle from the managed points; it is a local reference owned by
            // this method and deleted in finally.
            IntPtr native_coords = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.ToLocalJniHandle(coords);
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // The list handle fills the first slot, where the descriptor expects
                // Ljava/util/List;.
                __args[0] = new JniArgumentValue(native_coords);
                __args[1] = new JniArgumentValue(distance);
                __args[2] = new JniArgumentValue(native_units);
                var __rm = _members.StaticMethods.InvokeObjectMethod("along.(Ljava/util/List;DLjava/lang/String;)Lcom/mapbox/geojson/Point;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Both temporary handles are deleted here; the managed coords list itself is only
                // kept alive, not changed.
                JNIEnv.DeleteLocalRef(native_coords);
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(coords);
            }
        }

        /// <summary>
        /// InvokeDoubleMethod returns a primitive double directly, so unlike the object-returning
        /// methods there is no result reference to take over or release.
        /// </summary>
        [global::Android.Runtime.Register("area", "(Lcom/mapbox/geojson/Feature;)D", "")]
        public static unsafe double Area(Feature feature)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null feature becomes a zero handle and reaches Java as null.
                __args[0] = new JniArgumentValue((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature).Handle);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("area.(Lcom/mapbox/geojson/Feature;)D", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(feature);
            }
        }

        [global::Android.Runtime.Register("area", "(Lcom/mapbox/geojson/FeatureCollection;)D", "")]
        public static unsafe double Area(FeatureCollection featureCollection)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same handle conversion as the Feature overload; only the Java parameter type in
                // the key differs.
                __args[0] = new JniArgumentValue((featureCollection == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featureCollection).Handle);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("area.(Lcom/mapbox/geojson/FeatureCollection;)D", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(featureCollection);
            }
        }

        /// <summary>
        /// The parameter is an interface, but the descriptor expects the Java type
        /// com/mapbox/geojson/Geometry, so the object passed must be a bound Java wrapper.
        /// </summary>
        [global::Android.Runtime.Register("area", "(Lcom/mapbox/geojson/Geometry;)D", "")]
        public static unsafe double Area(IGeometry geometry)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Casting the interface to Java.Lang.Object is how its handle is reached; an
                // IGeometry implementation that is not a Java.Lang.Object subclass makes this cast
                // throw InvalidCastException before any Java call.
                __args[0] = new JniArgumentValue((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object)geometry).Handle);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("area.(Lcom/mapbox/geojson/Geometry;)D", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(geometry);
            }
        }

        /// <summary>
        /// Each Bbox overload returns a new managed double[]; a literal null argument matches
        /// several reference-type overloads and does not compile as ambiguous, so callers need a
        /// typed value or a cast.
        /// </summary>
        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/Feature;)[D", "")]
        public static unsafe double[] Bbox(Com.Mapbox.Geojson.Feature feature)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature).Handle);
                // The Java method returns a double[] object, so the object invoke is used here
                // rather than InvokeDoubleMethod.
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/Feature;)[D", __args);
                // GetArray takes over the returned local reference and builds a managed double[]
                // with the Java array's contents; the ! hides a possible null only from the
                // compiler.
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(feature);
            }
        }

        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/FeatureCollection;)[D", "")]
        public static unsafe double[] Bbox(Com.Mapbox.Geojson.FeatureCollection featureCollection)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((featureCollection == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featureCollection).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/FeatureCollection;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(featureCollection);
            }
        }

        /// <summary>
        /// When the argument's static type is exactly Feature, LineString, Point or another class
        /// with its own overload, C# picks that overload over this interface one.
        /// </summary>
        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/GeoJson;)[D", "")]
        public static unsafe double[] Bbox(IGeoJson? geoJson)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The same cast rule applies: an IGeoJson that is not a Java.Lang.Object subclass
                // throws InvalidCastException here.
                __args[0] = new JniArgumentValue((geoJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object)geoJson).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/GeoJson;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(geoJson);
            }
        }

        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/Geometry;)[D", "")]
        public static unsafe double[] Bbox(IGeometry geometry)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object)geometry).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/Geometry;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(geometry);
            }
        }

        /// <summary>
        /// The remaining Bbox overloads differ only in the Java parameter type named in their keys;
        /// the marshalling is identical.
        /// </summary>
        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/LineString;)[D", "")]
        public static unsafe double[] Bbox(LineString lineString)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((lineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lineString).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/LineString;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(lineString);
            }
        }

        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/MultiLineString;)[D", "")]
        public static unsafe double[] Bbox(MultiLineString multiLineString)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((multiLineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiLineString).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/MultiLineString;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(multiLineString);
            }
        }

        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/MultiPoint;)[D", "")]
        public static unsafe double[] Bbox(MultiPoint multiPoint)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((multiPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiPoint).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/MultiPoint;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(multiPoint);
            }
        }

        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/MultiPolygon;)[D", "")]
        public static unsafe double[] Bbox(MultiPolygon multiPolygon)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((multiPolygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiPolygon).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/MultiPolygon;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(multiPolygon);
            }
        }

        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/Point;)[D", "")]
        public static unsafe double[] Bbox(Point point)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/Point;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(point);
            }
        }

        /// <summary>
        /// Last Bbox overload; as with the others, the polygon handle is the only argument and the
        /// array result is copied into managed memory.
        /// </summary>
        [global::Android.Runtime.Register("bbox", "(Lcom/mapbox/geojson/Polygon;)[D", "")]
        public static unsafe double[] Bbox(Polygon polygon)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)polygon).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bbox.(Lcom/mapbox/geojson/Polygon;)[D", __args);
                return (double[]?)JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(double))!;
            }
            finally
            {
                GC.KeepAlive(polygon);
            }
        }

        /// <summary>
        /// Single-argument form; the three-argument overload also sends properties and an id.
        /// </summary>
        [global::Android.Runtime.Register("bboxPolygon", "(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature BboxPolygon(BoundingBox boundingBox)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((boundingBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object)boundingBox).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bboxPolygon.(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(boundingBox);
            }
        }

        /// <summary>
        /// properties may be null and is then sent as Java null; id is converted to a new Java
        /// string for the call.
        /// </summary>
        [global::Android.Runtime.Register("bboxPolygon", "(Lcom/mapbox/geojson/BoundingBox;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature BboxPolygon(BoundingBox boundingBox, JsonObject? properties, string id)
        {
            // Java copy of id, a local reference that the finally block deletes.
            IntPtr native_id = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // Slots follow the signature: BoundingBox, JsonObject, String.
                __args[0] = new JniArgumentValue((boundingBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object)boundingBox).Handle);
                __args[1] = new JniArgumentValue((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                __args[2] = new JniArgumentValue(native_id);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bboxPolygon.(Lcom/mapbox/geojson/BoundingBox;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
                GC.KeepAlive(boundingBox);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// Array form of BboxPolygon: the managed array is copied into a new Java double[] for the
        /// call and copied back afterwards.
        /// </summary>
        [global::Android.Runtime.Register("bboxPolygon", "([D)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature BboxPolygon(double[] bbox)
        {
            // NewArray copies the managed values into a new Java array; this local reference is
            // owned by the method.
            IntPtr native_bbox = JNIEnv.NewArray(bbox);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_bbox);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bboxPolygon.([D)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // Copy-back and release run only when bbox was supplied; with a null bbox there is
                // no managed array to update.
                if (bbox != null)
                {
                    // Copies the Java array's contents back into bbox so the managed array
                    // reflects any change made on the Java side; this must come before
                    // DeleteLocalRef, after which native_bbox is no longer valid.
                    JNIEnv.CopyArray(native_bbox, bbox);
                    JNIEnv.DeleteLocalRef(native_bbox);
                }

                GC.KeepAlive(bbox);
            }
        }

        [global::Android.Runtime.Register("bboxPolygon", "([DLcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature BboxPolygon(double[] bbox, JsonObject? properties, string id)
        {
            // Both temporaries are made before the try, array first, then the id string.
            IntPtr native_bbox = JNIEnv.NewArray(bbox);
            IntPtr native_id = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_bbox);
                __args[1] = new JniArgumentValue((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                __args[2] = new JniArgumentValue(native_id);
                var __rm = _members.StaticMethods.InvokeObjectMethod("bboxPolygon.([DLcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                // As in the one-argument form, copy-back must precede deleting native_bbox.
                if (bbox != null)
                {
                    JNIEnv.CopyArray(native_bbox, bbox);
                    JNIEnv.DeleteLocalRef(native_bbox);
                }

                // The id string is released whether or not bbox was null.
                JNIEnv.DeleteLocalRef(native_id);
                GC.KeepAlive(bbox);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// point1 fills slot 0 and point2 slot 1, matching the Java parameter order, so swapping
        /// the arguments at a call site swaps them on the Java side too.
        /// </summary>
        [global::Android.Runtime.Register("bearing", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D", "")]
        public static unsafe double Bearing(Point point1, Point point2)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((point1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point1).Handle);
                __args[1] = new JniArgumentValue((point2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point2).Handle);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("bearing.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(point1);
                GC.KeepAlive(point2);
            }
        }

        /// <summary>
        /// Returns a Feature wrapper that takes over Java's returned reference.
        /// </summary>
        [global::Android.Runtime.Register("center", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature Center(Feature feature)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("center.(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(feature);
            }
        }

        /// <summary>
        /// Like BboxPolygon with properties, properties may be null while id is always turned into
        /// a Java string.
        /// </summary>
        [global::Android.Runtime.Register("center", "(Lcom/mapbox/geojson/Feature;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature Center(Feature feature, JsonObject? properties, string id)
        {
            IntPtr native_id = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object)feature).Handle);
                __args[1] = new JniArgumentValue((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                __args[2] = new JniArgumentValue(native_id);
                var __rm = _members.StaticMethods.InvokeObjectMethod("center.(Lcom/mapbox/geojson/Feature;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
                GC.KeepAlive(feature);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// FeatureCollection form; the result is still a single Feature wrapper.
        /// </summary>
        [global::Android.Runtime.Register("center", "(Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature Center(FeatureCollection featureCollection)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((featureCollection == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featureCollection).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("center.(Lcom/mapbox/geojson/FeatureCollection;)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(featureCollection);
            }
        }

        /// <summary>
        /// Same three-slot layout as the Feature overload with properties and id, with a
        /// FeatureCollection in the first slot.
        /// </summary>
        [global::Android.Runtime.Register("center", "(Lcom/mapbox/geojson/FeatureCollection;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature Center(FeatureCollection featureCollection, JsonObject? properties, string id)
        {
            IntPtr native_id = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((featureCollection == null) ? IntPtr.Zero : ((global::Java.Lang.Object)featureCollection).Handle);
                __args[1] = new JniArgumentValue((properties == null) ? IntPtr.Zero : ((global::Java.Lang.Object)properties).Handle);
                __args[2] = new JniArgumentValue(native_id);
                var __rm = _members.StaticMethods.InvokeObjectMethod("center.(Lcom/mapbox/geojson/FeatureCollection;Lcom/google/gson/JsonObject;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_id);
                GC.KeepAlive(featureCollection);
                GC.KeepAlive(properties);
            }
        }

        /// <summary>
        /// Four slots in signature order: Point, distance, bearing, units.
        /// </summary>
        [global::Android.Runtime.Register("destination", "(Lcom/mapbox/geojson/Point;DDLjava/lang/String;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe Point Destination(Point point, double distance, double bearing, string? units)
        {
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point).Handle);
                // distance and bearing are both D in the descriptor, so swapping them at a call
                // site compiles and runs without error but sends each value to the other Java
                // parameter.
                __args[1] = new JniArgumentValue(distance);
                __args[2] = new JniArgumentValue(bearing);
                __args[3] = new JniArgumentValue(native_units);
                var __rm = _members.StaticMethods.InvokeObjectMethod("destination.(Lcom/mapbox/geojson/Point;DDLjava/lang/String;)Lcom/mapbox/geojson/Point;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(point);
            }
        }

        /// <summary>
        /// This form sends no units string; the Java overload without a String parameter is called,
        /// so any default unit is decided on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("distance", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D", "")]
        public static unsafe double Distance(Point point1, Point point2)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((point1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point1).Handle);
                __args[1] = new JniArgumentValue((point2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point2).Handle);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("distance.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)D", __args);
                return __rm;
            }
            finally
            {
                GC.KeepAlive(point1);
                GC.KeepAlive(point2);
            }
        }

        /// <summary>
        /// Adds a units string, which may be null and is created and released around the call like
        /// the other string arguments.
        /// </summary>
        [global::Android.Runtime.Register("distance", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Ljava/lang/String;)D", "")]
        public static unsafe double Distance(Point point1, Point point2, string? units)
        {
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((point1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point1).Handle);
                __args[1] = new JniArgumentValue((point2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)point2).Handle);
                __args[2] = new JniArgumentValue(native_units);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("distance.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Ljava/lang/String;)D", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(point1);
                GC.KeepAlive(point2);
            }
        }

        /// <summary>
        /// geoJson may be null and is sent as Java null; the result is wrapped as a managed
        /// Polygon.
        /// </summary>
        [global::Android.Runtime.Register("envelope", "(Lcom/mapbox/geojson/GeoJson;)Lcom/mapbox/geojson/Polygon;", "")]
        public static unsafe Polygon Envelope(IGeoJson? geoJson)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((geoJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object)geoJson).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("envelope.(Lcom/mapbox/geojson/GeoJson;)Lcom/mapbox/geojson/Polygon;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(geoJson);
            }
        }

        /// <summary>
        /// Each Length overload returns a primitive double and takes a nullable units string,
        /// converted and released around the call.
        /// </summary>
        [global::Android.Runtime.Register("length", "(Lcom/mapbox/geojson/LineString;Ljava/lang/String;)D", "")]
        public static unsafe double Length(LineString lineString, string? units)
        {
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((lineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object)lineString).Handle);
                __args[1] = new JniArgumentValue(native_units);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("length.(Lcom/mapbox/geojson/LineString;Ljava/lang/String;)D", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(lineString);
            }
        }

        /// <summary>
        /// Only the first parameter's Java type differs from the LineString overload.
        /// </summary>
        [global::Android.Runtime.Register("length", "(Lcom/mapbox/geojson/MultiLineString;Ljava/lang/String;)D", "")]
        public static unsafe double Length(MultiLineString multiLineString, string? units)
        {
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((multiLineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiLineString).Handle);
                __args[1] = new JniArgumentValue(native_units);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("length.(Lcom/mapbox/geojson/MultiLineString;Ljava/lang/String;)D", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(multiLineString);
            }
        }

        /// <summary>
        /// MultiPolygon form, marshalled the same way as the other Length overloads.
        /// </summary>
        [global::Android.Runtime.Register("length", "(Lcom/mapbox/geojson/MultiPolygon;Ljava/lang/String;)D", "")]
        public static unsafe double Length(MultiPolygon multiPolygon, string? units)
        {
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((multiPolygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)multiPolygon).Handle);
                __args[1] = new JniArgumentValue(native_units);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("length.(Lcom/mapbox/geojson/MultiPolygon;Ljava/lang/String;)D", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(multiPolygon);
            }
        }

        /// <summary>
        /// Polygon form, marshalled the same way as the other Length overloads.
        /// </summary>
        [global::Android.Runtime.Register("length", "(Lcom/mapbox/geojson/Polygon;Ljava/lang/String;)D", "")]
        public static unsafe double Length(Polygon polygon, string? units)
        {
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((polygon == null) ? IntPtr.Zero : ((global::Java.Lang.Object)polygon).Handle);
                __args[1] = new JniArgumentValue(native_units);
                var __rm = _members.StaticMethods.InvokeDoubleMethod("length.(Lcom/mapbox/geojson/Polygon;Ljava/lang/String;)D", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(polygon);
            }
        }

        /// <summary>
        /// List form of Length: the managed points become a java.util.List handle, owned and
        /// released here together with the units string.
        /// </summary>
        [global::Android.Runtime.Register("length", "(Ljava/util/List;Ljava/lang/String;)D", "")]
        public static unsafe double Length(global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> coords, string? units)
        {
            IntPtr native_coords = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.ToLocalJniHandle(coords);
            IntPtr native_units = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_coords);
                __args[1] = new JniArgumentValue(native_units);
                // A double comes back, so neither temporary handle outlives the call.
                var __rm = _members.StaticMethods.InvokeDoubleMethod("length.(Ljava/util/List;Ljava/lang/String;)D", __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_coords);
                JNIEnv.DeleteLocalRef(native_units);
                GC.KeepAlive(coords);
            }
        }

        /// <summary>
        /// from fills slot 0 and to slot 1, in the order of the Java parameters.
        /// </summary>
        [global::Android.Runtime.Register("midpoint", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe Point Midpoint(Point from, Point to)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object)from).Handle);
                __args[1] = new JniArgumentValue((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object)to).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("midpoint.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;)Lcom/mapbox/geojson/Point;", __args);
                // The returned Point wrapper owns Java's result reference.
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                GC.KeepAlive(from);
                GC.KeepAlive(to);
            }
        }

        /// <summary>
        /// The only method here whose return type is nullable: the GetObject result is returned
        /// without !, so callers must check for null.
        /// </summary>
        [global::Android.Runtime.Register("square", "(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/BoundingBox;", "")]
        public static unsafe BoundingBox? Square(BoundingBox boundingBox)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((boundingBox == null) ? IntPtr.Zero : ((global::Java.Lang.Object)boundingBox).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("square.(Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/BoundingBox;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps boundingBox reachable until the Java call has returned, so its handle
                // stays valid throughout.
                GC.KeepAlive(boundingBox);
            }
        }
    }
}
