using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='BoundingBox']"
	/// <summary>
	/// A GeoJSON bounding box. It is not itself a GeoJSON object; geometries and features
	/// hand it out through `Bbox()`, which is null unless one was given.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/mapbox/geojson/BoundingBox", DoNotGenerateAcw=true)]
	public sealed class BoundingBox : global::Java.Lang.Object {
		/// <summary>
		/// Keys the Java methods of BoundingBox by the `__id` strings below (name, dot, exact JNI signature).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/BoundingBox", typeof (BoundingBox));

		/// <summary>
		/// `new` hides the inherited `class_ref` so code in this assembly gets this Java class.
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
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Prevent collision with generated named property.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference.
		/// </summary>
		internal BoundingBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
