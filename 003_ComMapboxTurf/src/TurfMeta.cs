/*
 * Exposes the static Java coordinate helpers of com/mapbox/turf/TurfMeta to managed code through
 * JNI. Each CoordAll overload sends its geometry to one of two CoordAllOf helpers, and also a
 * boolean when its Java signature has a Z. The helper packs those values into a stack argument
 * array, calls the static method named by the signature string, and wraps the returned Java list
 * as IList<Point>. GetCoord follows the same steps inline but wraps a single Point. Every call
 * resolves through the shared static _members table, and HandleOf turns a null argument into a
 * Java null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Mapbox.Geojson;
using Java.Interop;

namespace Com.Mapbox.Turf
{
    [Register("com/mapbox/turf/TurfMeta", DoNotGenerateAcw = true)]
    public sealed class TurfMeta : Java.Lang.Object
    {
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// This is the only constructor, and it is internal, so code outside the assembly cannot
        /// create one. An instance only wraps an existing Java reference, and transfer decides who
        /// releases that reference.
        /// </summary>
        internal TurfMeta(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The key string is the Java method name, a dot, then its JNI descriptor, and it must
        /// match the Register signature exactly or the lookup fails. The Z marks a Java boolean,
        /// which is why this overload uses the two-argument CoordAllOf.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/Feature;Z)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(Feature feature, bool excludeWrapCoord)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/Feature;Z)Ljava/util/List;", feature, excludeWrapCoord);

        [Register("coordAll", "(Lcom/mapbox/geojson/FeatureCollection;Z)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(FeatureCollection featureCollection, bool excludeWrapCoord)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/FeatureCollection;Z)Ljava/util/List;", featureCollection, excludeWrapCoord);

        /// <summary>
        /// This descriptor has no Z, so the one-argument CoordAllOf is used; sending a flag here
        /// would not match the Java method.
        /// </summary>
        [Register("coordAll", "(Lcom/mapbox/geojson/LineString;)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(LineString lineString)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/LineString;)Ljava/util/List;", lineString);

        [Register("coordAll", "(Lcom/mapbox/geojson/MultiLineString;)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(MultiLineString multiLineString)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/MultiLineString;)Ljava/util/List;", multiLineString);

        [Register("coordAll", "(Lcom/mapbox/geojson/MultiPoint;)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(MultiPoint multiPoint)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/MultiPoint;)Ljava/util/List;", multiPoint);

        [Register("coordAll", "(Lcom/mapbox/geojson/MultiPolygon;Z)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(MultiPolygon multiPolygon, bool excludeWrapCoord)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/MultiPolygon;Z)Ljava/util/List;", multiPolygon, excludeWrapCoord);

        [Register("coordAll", "(Lcom/mapbox/geojson/Point;)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(Point point)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/Point;)Ljava/util/List;", point);

        [Register("coordAll", "(Lcom/mapbox/geojson/Polygon;Z)Ljava/util/List;", "")]
        public static IList<Point> CoordAll(Polygon polygon, bool excludeWrapCoord)
            => CoordAllOf("coordAll.(Lcom/mapbox/geojson/Polygon;Z)Ljava/util/List;", polygon, excludeWrapCoord);

        [Register("getCoord", "(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Point;", "")]
        public static unsafe Point GetCoord(Feature feature)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(HandleOf(feature));
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getCoord.(Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/Point;", args);
                // TransferLocalRef hands the returned local reference to the Point wrapper, so it
                // is not deleted here, and a null result handle gives a null Point.
                return GetObject<Point>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps feature reachable until the Java call has returned, so its peer is not
                // collected while Java still uses the raw handle held in args.
                GC.KeepAlive(feature);
            }
        }

        /// <summary>
        /// A null argument becomes IntPtr.Zero, which JNI passes to Java as null.
        /// </summary>
        static IntPtr HandleOf(Java.Lang.Object value) => value?.Handle ?? IntPtr.Zero;

        static unsafe IList<Point> CoordAllOf(string signature, Java.Lang.Object geometry)
        {
            try
            {
                // The slot count must equal the number of parameters in the descriptor, which is
                // one object argument here.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(HandleOf(geometry));
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(signature, args);
                // FromJniHandle takes ownership of the returned local reference and exposes the
                // Java list's elements as Point.
                return JavaList<Point>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(geometry);
            }
        }

        static unsafe IList<Point> CoordAllOf(string signature, Java.Lang.Object geometry, bool excludeWrapCoord)
        {
            try
            {
                // Two slots in descriptor order: for (Lcom/mapbox/geojson/Polygon;Z) the Polygon
                // handle goes first and the boolean second.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(geometry));
                args[1] = new JniArgumentValue(excludeWrapCoord);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(signature, args);
                return JavaList<Point>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(geometry);
            }
        }

        /// <summary>
        /// Binds the Java class name to this type, and every static call plus the JniPeerMembers,
        /// ThresholdClass and ThresholdType overrides read from it. It is the only static field
        /// with an initializer, so it is set before any static member runs even though it is
        /// declared last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mapbox/turf/TurfMeta", typeof(TurfMeta));
    }
}
