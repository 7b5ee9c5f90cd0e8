// Stand-in for Mono.Android's Java.Lang peers. A managed subclass made with the parameterless constructor plays
// its own Java object (as an Android callable wrapper does); a binding wrapper takes the handle it is given.
using System;
using Android.Runtime;
using AndroidHost.JavaSide;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		public Object ()
		{
			SetHandle (JavaVM.Ref (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;
		/// <summary>The object's Java class; an app's own class (one without its own [Register]) is its own Java class, named as the C# class.</summary>
		public Class Class => JavaVM.Deref (handle) == this ? Class.FromType (GetType ()) : new Class (JavaVM.ClassOf (JavaVM.Deref (handle)));

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (transfer != JniHandleOwnership.DoNotRegister && value != IntPtr.Zero)
				JavaVM.RegisterPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaVM.GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Empty in this stub, so Handle stays set after Dispose; Mono.Android's Object releases
		/// the JNI reference on Dispose and leaves Handle zero.
		/// </summary>
		protected virtual void Dispose (bool disposing) { }

		/// <summary>The Java object's toString(): a Java string or boxed value as itself, any other object by its class.</summary>
		public override string ToString ()
		{
			// A managed object that is its own Java object gives its C# full name, without the "@"
			// and hash code that Java's default toString adds; a bool gives lowercase true or
			// false, as Java prints it.
			var java = handle == IntPtr.Zero ? null : JavaVM.Deref (handle);
			return java == null || java == this ? GetType ().FullName : java is bool b ? (b ? "true" : "false")
				: java is string || java.GetType ().IsPrimitive ? Convert.ToString (java, System.Globalization.CultureInfo.InvariantCulture) : java.ToString ();
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (int value) => new Integer (value);
		public static implicit operator Object (long value) => new Long (value);
		public static implicit operator Object (float value) => new Float (value);
		public static explicit operator float (Object value) => Convert.ToSingle (JavaVM.Deref (value.Handle));
	}

	/// <summary>A boxed Java value: its Java object is the C# value itself.</summary>
	public abstract class JavaValue : Object
	{
		protected JavaValue (object value) : base (JavaVM.Ref (value), JniHandleOwnership.DoNotRegister) { }
		public override bool Equals (object obj) => obj is JavaValue v && Equals (JavaVM.Deref (Handle), JavaVM.Deref (v.Handle));
		public override int GetHashCode () => JavaVM.Deref (Handle)?.GetHashCode () ?? 0;
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : JavaValue, ICharSequence
	{
		public String (string value) : base (value) { }
		/// <summary>
		/// The transfer argument is ignored and the handle is not kept: the value stored at it goes
		/// to JavaValue, which gets its own handle from JavaVM.Ref, whereas Mono.Android wraps the
		/// given handle.
		/// </summary>
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (JavaVM.Deref (handle)) { }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : JavaValue
	{
		public Integer (int value) : base (value) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : JavaValue
	{
		public Long (long value) : base (value) { }
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : JavaValue
	{
		public Float (float value) : base (value) { }
		public static Float ValueOf (float f) => new Float (f);
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : JavaValue
	{
		public Double (double value) : base (value) { }
		internal Double (IntPtr handle, JniHandleOwnership transfer) : base (JavaVM.Deref (handle)) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : JavaValue
	{
		public Boolean (bool value) : base (value) { }
		public static Boolean True { get; } = new Boolean (true);
		public static Boolean False { get; } = new Boolean (false);
	}

	public interface ICharSequence : IJavaObject
	{
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (string jniName) : base (JavaVM.ClassRef (jniName), JniHandleOwnership.DoNotRegister) { JniName = jniName; }
		internal string JniName { get; }
		public string Name => JniName.Replace ('/', '.');
		/// <summary>The Java class of a type: a binding type's registered class, or for an app's own class (as Xamarin makes a Java class for it) its C# full name, as Intent and ComponentName name it.</summary>
		public static Class FromType (Type type) => new Class (type.GetCustomAttributes (typeof (RegisterAttribute), false).Length > 0 ? JavaVM.ClassOfType (type) : type.FullName.Replace ('.', '/'));
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;

		public Throwable () { SetHandle (JavaVM.Ref (this), JniHandleOwnership.TransferLocalRef); }
		public Throwable (string message) : base (message) { SetHandle (JavaVM.Ref (this), JniHandleOwnership.TransferLocalRef); }
		public Throwable (string message, System.Exception inner) : base (message, inner) { SetHandle (JavaVM.Ref (this), JniHandleOwnership.TransferLocalRef); }

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			if (transfer != JniHandleOwnership.DoNotRegister && value != IntPtr.Zero)
				JavaVM.RegisterPeer (value, this);
		}

		/// <summary>Wraps a managed exception so it can be handed to Java (Crashlytics records these).</summary>
		public static Throwable FromException (System.Exception e) => e as Throwable ?? new Throwable (e.Message, e);

		/// <summary>
		/// Empty here, unlike Mono.Android, where disposing a Throwable releases its JNI reference.
		/// </summary>
		public void Dispose () { }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable
	{
		public Error (string message) : base (message) { }
	}

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (string message) : base (message) { }
	}
}
