/*
 * Exposes the three static Java circle methods of com/mapbox/turf/TurfTransformation to managed
 * code over JNI, and each returns a Polygon. The overloads differ only in whether they also send
 * steps and units. Each one packs its arguments into a stack array in the order of its JNI
 * descriptor, calls through the shared _members table, and wraps the returned local reference.
 * Overloads that take units create a Java string first and delete it after the call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Mapbox.Geojson;
using Java.Interop;

namespace Com.Mapbox.Turf
{
    [Register("com/mapbox/turf/TurfTransformation", DoNotGenerateAcw = true)]
    public sealed class TurfTransformation : Java.Lang.Object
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

        internal TurfTransformation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Descriptor (Point;D): only center and radius are sent, so Java supplies any step count
        /// or units itself.
        /// </summary>
        [Register("circle", "(Lcom/mapbox/geojson/Point;D)Lcom/mapbox/geojson/Polygon;", "")]
        public static unsafe Polygon Circle(Point center, double radius)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(HandleOf(center));
                args[1] = new JniArgumentValue(radius);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("circle.(Lcom/mapbox/geojson/Point;D)Lcom/mapbox/geojson/Polygon;", args);
                return GetObject<Polygon>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(center);
            }
        }

        /// <summary>
        /// DILjava/lang/String; means double, int, string. For radius 2.5, steps 64 and units u,
        /// args holds the center handle, 2.5, 64, then u's string handle. The slot order must
        /// follow the descriptor.
        /// </summary>
        [Register("circle", "(Lcom/mapbox/geojson/Point;DILjava/lang/String;)Lcom/mapbox/geojson/Polygon;", "")]
        public static unsafe Polygon Circle(Point center, double radius, int steps, string units)
        {
            IntPtr unitsHandle = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(HandleOf(center));
                args[1] = new JniArgumentValue(radius);
                args[2] = new JniArgumentValue(steps);
                args[3] = new JniArgumentValue(unitsHandle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("circle.(Lcom/mapbox/geojson/Point;DILjava/lang/String;)Lcom/mapbox/geojson/Polygon;", args);
                return GetObject<Polygon>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deleted only after the call returns, since Java reads the string during it.
                JNIEnv.DeleteLocalRef(unitsHandle);
                GC.KeepAlive(center);
            }
        }

        /// <summary>
        /// Works like the four-argument form without steps, so the string handle sits in the third
        /// slot.
        /// </summary>
        [Register("circle", "(Lcom/mapbox/geojson/Point;DLjava/lang/String;)Lcom/mapbox/geojson/Polygon;", "")]
        public static unsafe Polygon Circle(Point center, double radius, string units)
        {
            IntPtr unitsHandle = JNIEnv.NewString(units);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(HandleOf(center));
                args[1] = new JniArgumentValue(radius);
                args[2] = new JniArgumentValue(unitsHandle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("circle.(Lcom/mapbox/geojson/Point;DLjava/lang/String;)Lcom/mapbox/geojson/Polygon;", args);
                return GetObject<Polygon>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(unitsHandle);
                GC.KeepAlive(center);
            }
        }

        /// <summary>
        /// A null center becomes IntPtr.Zero, a Java null.
        /// </summary>
        static IntPtr HandleOf(Java.Lang.Object value) => value?.Handle ?? IntPtr.Zero;

        /// <summary>
        /// Binds the Java class name to this type; every static call and the peer overrides above
        /// read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/mapbox/turf/TurfTransformation", typeof(TurfTransformation));
    }
}
