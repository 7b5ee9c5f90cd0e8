// Stand-in for Mono.Android's Android.Net: the Uri the app parses and hands to intents (it keeps its text).
using System;
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract class Uri : Java.Lang.Object
	{
		protected Uri () { }
		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// A null string throws ArgumentNullException here, where Android's Uri.parse throws a
		/// NullPointerException.
		/// </summary>
		public static Uri Parse (string uriString) => new StringUri (uriString ?? throw new ArgumentNullException (nameof (uriString)));

		public abstract string Scheme { get; }

		public override bool Equals (object obj) => obj is Uri other && other.ToString () == ToString ();
		public override int GetHashCode () => ToString ().GetHashCode ();

		sealed class StringUri : Uri
		{
			readonly string text;

			public StringUri (string text) { this.text = text; }

			public override string Scheme => text.IndexOf (':') is var colon && colon > 0 ? text.Substring (0, colon) : null;
			public override string ToString () => text;
		}
	}
}
