// Stand-in for Java.Interop: the peer-member tables that generated bindings call. Each call goes to the Java side
// of the stand-in (AndroidHost.JavaSide.JavaVM) with the member's "name.(signature)".
using System;
using System.Runtime.InteropServices;
using AndroidHost.JavaSide;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
	}

	[AttributeUsage (AttributeTargets.Method)]
	public sealed class ExportAttribute : Attribute
	{
		public ExportAttribute () { }
		public ExportAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>One JNI argument: a primitive or an object handle, in 8 bytes.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal byte z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;
		public JniArgumentValue (bool value) : this () { z = value ? (byte) 1 : (byte) 0; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (IntPtr value) : this () { l = value; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public sealed class JniType
	{
		internal JniType (string name) { Name = name; }
		public string Name { get; }
		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.ClassRef (Name));
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		static IntPtr HandleOf (IJavaPeerable self) => ((Android.Runtime.IJavaObject) self).Handle;

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

			/// <summary>
			/// declaringType is ignored here: the object is always made from this table's own Java
			/// type, whereas Java.Interop makes it from the Java type registered for declaringType.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
				=> JavaVM.NewObject (members.JniPeerTypeName, constructorSignature, parameters);
			/// <summary>
			/// Empty in this stub; in Java.Interop it can invoke the Java constructor nonvirtually
			/// on an object that StartCreateInstance only allocated.
			/// </summary>
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> JavaVM.CallObject (HandleOf (self), members.JniPeerTypeName, encodedMember, parameters);
			/// <summary>
			/// Makes the same JavaVM.CallObject call as InvokeAbstractObjectMethod, while
			/// Java.Interop invokes the member nonvirtually, on the declared class's
			/// implementation.
			/// </summary>
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> JavaVM.CallObject (HandleOf (self), members.JniPeerTypeName, encodedMember, parameters);
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> (int) JavaVM.Call (HandleOf (self), members.JniPeerTypeName, encodedMember, parameters);
			public double InvokeAbstractDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> Convert.ToDouble (JavaVM.Call (HandleOf (self), members.JniPeerTypeName, encodedMember, parameters));
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
				=> JavaVM.Call (HandleOf (self), members.JniPeerTypeName, encodedMember, parameters);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
				=> JavaVM.CallStaticObject (members.JniPeerTypeName, encodedMember, parameters);
			public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters)
				=> Convert.ToDouble (JavaVM.CallStatic (members.JniPeerTypeName, encodedMember, parameters));
		}

		public sealed unsafe class JniStaticFields
		{
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }

			public double GetDoubleValue (string encodedMember) => Convert.ToDouble (JavaVM.GetStaticField (members.JniPeerTypeName, encodedMember));
			public void SetValue (string encodedMember, double value) => JavaVM.SetStaticField (members.JniPeerTypeName, encodedMember, value);
		}
	}
}
