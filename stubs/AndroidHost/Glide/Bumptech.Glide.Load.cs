// Stand-in for Glide (Bumptech.Glide.Load): where a loaded resource came from, and the cache key.
using System;
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide.Load
{
	[Register ("com/bumptech/glide/load/DataSource", DoNotGenerateAcw = true)]
	public sealed class DataSource : Java.Lang.Enum
	{
		DataSource (string name, int ordinal) : base (name, ordinal) { }

		/// <summary>A resource or file on the phone.</summary>
		public static DataSource Local { get; } = new DataSource ("LOCAL", 0);

		/// <summary>A URL.</summary>
		public static DataSource Remote { get; } = new DataSource ("REMOTE", 1);
	}

	[Register ("com/bumptech/glide/load/Key", "", "Bumptech.Glide.Load.IKeyInvoker")]
	public interface IKey : IJavaObject, IJavaPeerable
	{
	}
}
