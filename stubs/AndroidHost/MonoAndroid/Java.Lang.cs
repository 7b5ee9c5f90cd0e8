// Stand-in for Mono.Android's Java.Lang: the plain types the app adds to JavaLang.cs (Enum, Runnable, and the runtime
// exceptions the stand-in throws where Android does).
using System;
using Android.Runtime;

namespace Java.Lang
{
	/// <summary>A Java enum constant: the Java-enum-style classes (Paint.Style, …) are instances of it.</summary>
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		readonly string name;
		readonly int ordinal;

		protected Enum (string name, int ordinal)
		{
			this.name = name;
			this.ordinal = ordinal;
		}

		/// <summary>
		/// An instance made from a handle keeps a null name and zero ordinal, so Name() returns
		/// null and Ordinal() zero, unlike Mono.Android, which reads both from the Java object.
		/// </summary>
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Name () => name;
		public int Ordinal () => ordinal;
		public override string ToString () => name ?? base.ToString ();
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, Java.Interop.IJavaPeerable
	{
		void Run ();
	}

	[Register ("mono/java/lang/Runnable", DoNotGenerateAcw = true)]
	public sealed class Runnable : Object, IRunnable
	{
		public Runnable (Action handler) { Handler = handler; }

		public Action Handler { get; }

		public void Run () => Handler?.Invoke ();
	}

	[Register ("java/lang/UnsupportedOperationException", DoNotGenerateAcw = true)]
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException () { }
		public UnsupportedOperationException (string message) : base (message) { }
		public UnsupportedOperationException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/IndexOutOfBoundsException", DoNotGenerateAcw = true)]
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException () { }
		public IndexOutOfBoundsException (string message) : base (message) { }
	}
}
