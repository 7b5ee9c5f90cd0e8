/*
 * Exposes the static Java line-slicing and nearest-point methods of com/mapbox/turf/TurfMisc to
 * managed code over JNI. LineSlice overloads go through SliceBetween, which sends two points and a
 * line object. LineSliceAlong overloads go through SliceAlong, which also sends two doubles and a
 * units string converted to a Java string. NearestPointOnLine builds a Java list from the managed
 * coordinates before calling. Every path wraps the returned local reference as a LineString or
 * Feature, deletes any local references it created, and keeps the managed peer arguments alive
 * until the call is done.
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
    [Register("com/mapbox/turf/TurfMisc", DoNotGenerateAcw = true)]
    public sealed class TurfMisc : Java.Lang.Object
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
        /// Internal, so only code in this assembly can wrap an existing Java reference, and
        /// transfer decides who releases that reference.
        /// </summary>
        internal TurfMisc(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The two LineSlice overloads differ only in the type of the third argument in the
        /// descriptor. The key string, not the C# parameter type, picks which Java overload runs.
        /// </summary>
        [Register("lineSlice", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/LineString;", "")]
        public static LineString LineSlice(Point startPt, Point stopPt, Feature line)
            => SliceBetween("lineSlice.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Feature;)Lcom/mapbox/geojson/LineString;", startPt, stopPt, line);

        [Register("lineSlice", "(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/LineString;", "")]
        public static LineString LineSlice(Point startPt, Point stopPt, LineString line)
            => SliceBetween("lineSlice.(Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/Point;Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/LineString;", startPt, stopPt, line);

        /// <summary>
        /// DD in the descriptor are the Java doubles startDist and stopDist, followed by the units
        /// string, and SliceAlong fills its four slots in that order.
        /// </summary>
        [Register("lineSliceAlong", "(Lcom/mapbox/geojson/Feature;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;", "")]
        public static LineString LineSliceAlong(Feature line, double startDist, double stopDist, string units)
            => SliceAlong("lineSliceAlong.(Lcom/mapbox/geojson/Feature;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;", line, startDist, stopDist, units);

        [Register("lineSliceAlong", "(Lcom/mapbox/geojson/LineString;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;", "")]
        public static LineString LineSliceAlong(LineString line, double startDist, double stopDist, string units)
            => SliceAlong("lineSliceAlong.(Lcom/mapbox/geojson/LineString;DDLjava/lang/String;)Lcom/mapbox/geojson/LineString;", line, startDist, stopDist, units);

        [Register("nearestPointOnLine", "(Lcom/mapbox/geojson/Point;Ljava/util/List;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature NearestPointOnLine(Point pt, IList<Point> coords)
        {
            // Turns the managed list into a Java list local reference. It is released in finally
            // because JNI local references stay live until the native frame returns.
            IntPtr coordsHandle = JavaList<Point>.ToLocalJniHandle(coords);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(pt));
                args[1] = new JniArgumentValue(coordsHandle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("nearestPointOnLine.(Lcom/mapbox/geojson/Point;Ljava/util/List;)Lcom/mapbox/geojson/Feature;", args);
                // The returned Feature wrapper owns the result reference; only coordsHandle, which
                // this method made, is deleted below.
                return GetObject<Feature>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(coordsHandle);
                GC.KeepAlive(pt);
                // coords is kept reachable along with pt until after the Java call has finished
                // with the list handle made from it.
                GC.KeepAlive(coords);
            }
        }

        [Register("nearestPointOnLine", "(Lcom/mapbox/geojson/Point;Ljava/util/List;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", "")]
        public static unsafe Feature NearestPointOnLine(Point pt, IList<Point> coords, string units)
        {
            IntPtr coordsHandle = JavaList<Point>.ToLocalJniHandle(coords);
            // units becomes a new Java string local reference, which is deleted in finally after
            // the call, as coordsHandle is.
            IntPtr unitsHandle = JNIEnv.NewString(units);
            try
            {
                // Three slots in descriptor order: the Point handle, the List handle, then the
                // String handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(pt));
                args[1] = new JniArgumentValue(coordsHandle);
                args[2] = new JniArgumentValue(unitsHandle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("nearestPointOnLine.(Lcom/mapbox/geojson/Point;Ljava/util/List;Ljava/lang/String;)Lcom/mapbox/geojson/Feature;", args);
                return GetObject<Feature>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(coordsHandle);
                JNIEnv.DeleteLocalRef(unitsHandle);
                GC.KeepAlive(pt);
                GC.KeepAlive(coords);
            }
        }

        /// <summary>
        /// A null argument becomes IntPtr.Zero, a Java null.
        /// </summary>
        static IntPtr HandleOf(Java.Lang.Object value) => value?.Handle ?? IntPtr.Zero;

        /// <summary>
        /// Shared by both LineSlice overloads. signature picks the Java overload, and line is typed
        /// as Java.Lang.Object so either a Feature or a LineString fits.
        /// </summary>
        static unsafe LineString SliceBetween(string signature, Point startPt, Point stopPt, Java.Lang.Object line)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(startPt));
                args[1] = new JniArgumentValue(HandleOf(stopPt));
                args[2] = new JniArgumentValue(HandleOf(line));
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(signature, args);
                return GetObject<LineString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(startPt);
                GC.KeepAlive(stopPt);
                GC.KeepAlive(line);
            }
        }

        static unsafe LineString SliceAlong(string signature, Java.Lang.Object line, double startDist, double stopDist, string units)
        {
            // Created before the try, so finally only runs once a handle exists to delete.
            IntPtr unitsHandle = JNIEnv.NewString(units);
            try
            {
                // Four slots in descriptor order. For startDist 0 and stopDist 5, args holds the
                // line handle, 0.0, 5.0, then the units string handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(HandleOf(line));
                args[1] = new JniArgumentValue(startDist);
                args[2] = new JniArgumentValue(stopDist);
                args[3] = new JniArgumentValue(unitsHandle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(signature, args);
                return GetObject<LineString>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(unitsHandle);
                // Only line is a managed peer whose handle sits in args. The units text was copied
                // into the Java string deleted just above.
                GC.KeepAlive(line);
            }
        }

        /// <summary>
        /// Binds the Java class name to this type; all static calls and the peer overrides above
        /// read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mapbox/turf/TurfMisc", typeof(TurfMisc));
    }
}
