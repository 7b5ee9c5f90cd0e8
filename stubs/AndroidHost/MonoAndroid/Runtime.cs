// Stand-in for Mono.Android's Android.Runtime: the JNI plumbing that the binding libraries call. Every call goes
// to the Java side of the stand-in (AndroidHost.JavaSide.JavaVM).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using AndroidHost.JavaSide;
using Java.Interop;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
		DoNotRegister = 16,
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public static class ResourceIdManager
	{
		public static void UpdateIdValues () { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged in this stub, unlike Xamarin.Android, which wraps it so
		/// that exceptions thrown in the callback are handled.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>One JNI argument; the same layout as JniArgumentValue.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] long j;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
		public JValue (double value) : this () { d = value; }
		public JValue (int value) : this () { j = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (bool value) : this () { j = value ? 1 : 0; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static unsafe class JNIEnv
	{
		static string ClassName (IntPtr jclass) => JavaVM.Deref<JavaClassRef> (jclass).Name;
		static JniArgumentValue* Args (JValue* parms) => (JniArgumentValue*) parms;

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = JavaVM.ClassRef (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr FindClass (string classname) => JavaVM.ClassRef (classname);
		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.ClassRef (JavaVM.ClassOf (JavaVM.Deref (jobject)));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.ClassOf (JavaVM.Deref (jobject))?.Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVM.IsInstanceOf (JavaVM.Deref (obj), ClassName (clazz));

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.Ref (new JavaMethodRef { Class = ClassName (kls), Id = name + "." + signature });
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string sig) => GetMethodID (jclass, name, sig);
		static JavaMethodRef Method (IntPtr jmethod) => JavaVM.Deref<JavaMethodRef> (jmethod);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.CallStaticObject (ClassName (jclass), Method (jmethod).Id, Args (parms)).Handle;
		public static double CallStaticDoubleMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Convert.ToDouble (JavaVM.CallStatic (ClassName (jclass), Method (jmethod).Id, Args (parms)));
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) JavaVM.CallStatic (ClassName (jclass), Method (jmethod).Id, Args (parms));
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.CallObject (jobject, Method (jmethod).Class, Method (jmethod).Id, Args (parms)).Handle;
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.Call (jobject, Method (jmethod).Class, Method (jmethod).Id, Args (parms));

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters)
			=> JavaVM.NewObject (JavaVM.ClassOfType (type), jniCtorSignature, Args (constructorParameters)).Handle;
		/// <summary>
		/// Does nothing in this stub, because StartCreateInstance already builds the object with
		/// its constructor; Xamarin.Android splits allocation and the constructor call between
		/// these two methods.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }

		/// <summary>
		/// Gives back the same handle, and the two deletes below do nothing, unlike JNI, where a
		/// global reference is a new handle that must be freed.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) { }
		public static void DeleteLocalRef (IntPtr jobject) { }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static IntPtr NewString (string text) => JavaVM.Ref (text);
		/// <summary>
		/// The transfer argument is ignored in this stub, unlike Xamarin.Android, which releases
		/// the reference as the ownership value says.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaVM.FromJava (JavaVM.Deref (value), typeof (string));

		public static IntPtr NewArray (double [] array) => array == null ? IntPtr.Zero : JavaVM.Ref (array.Clone ());
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : JavaVM.Ref (array.Select (e => JavaVM.ToJava (e)).ToArray ());

		public static void CopyArray (IntPtr src, double [] dest) => Array.Copy (JavaVM.Deref<double []> (src), dest, dest.Length);
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var java = (IList) JavaVM.Deref (src);
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) JavaVM.FromJava (java [i], typeof (T));
		}

		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var java = (IList) JavaVM.Deref (array_ptr);
			var r = Array.CreateInstance (element_type, java.Count);
			for (int i = 0; i < r.Length; i++)
				r.SetValue (JavaVM.FromJava (java [i], element_type), i);
			return r;
		}
	}

	/// <summary>A java.util.List seen from managed code.</summary>
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		/// <summary>
		/// Elements are copied here once, so changes made through this list never reach the Java
		/// list, unlike Xamarin.Android, whose JavaList calls into the Java object.
		/// </summary>
		internal readonly List<object> Items = new List<object> ();

		public JavaList () { }

		/// <summary>Wraps a Java list: a managed copy of its elements, as Java objects.</summary>
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			if (handle != IntPtr.Zero)
				foreach (var e in (IEnumerable) JavaVM.Deref (handle))
					Items.Add (JavaVM.FromJava (e, typeof (Java.Lang.Object)));
		}

		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Items;
		object IList.this [int index] { get => Items [index]; set => Items [index] = value; }
		int IList.Add (object value) { Items.Add (value); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		bool IList.Contains (object value) => Items.Contains (value);
		int IList.IndexOf (object value) => Items.IndexOf (value);
		void IList.Insert (int index, object value) => Items.Insert (index, value);
		void IList.Remove (object value) => Items.Remove (value);
		public void RemoveAt (int index) => Items.RemoveAt (index);
		void ICollection.CopyTo (Array array, int index) => ((ICollection) Items).CopyTo (array, index);
		IEnumerator IEnumerable.GetEnumerator () => Items.GetEnumerator ();
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }

		public T this [int index] { get => (T) Items [index]; set => Items [index] = value; }
		public void Add (T item) => Items.Add (item);
		public bool Contains (T item) => Items.Contains (item);
		public int IndexOf (T item) => Items.IndexOf (item);
		public void Insert (int index, T item) => Items.Insert (index, item);
		public bool Remove (T item) => Items.Remove (item);
		public void CopyTo (T [] array, int arrayIndex) { foreach (var e in Items) array [arrayIndex++] = (T) e; }
		public IEnumerator<T> GetEnumerator () => Items.Cast<T> ().GetEnumerator ();

		/// <summary>A managed copy of the Java list behind the handle.</summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : (IList<T>) JavaVM.FromJava (JavaVM.Deref (handle), typeof (IList<T>));

		/// <summary>A new Java list holding the Java side of each element.</summary>
		public static IntPtr ToLocalJniHandle (IList<T> list) => list == null ? IntPtr.Zero : JavaVM.Ref (JavaVM.ToJava (list));
	}
}
