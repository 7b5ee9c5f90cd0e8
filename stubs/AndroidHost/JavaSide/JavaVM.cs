// Stand-in for the Java VM behind the bindings. It keeps a handle table of Java-side objects (strings, lists,
// arrays, class references and the C# replacements of the Java classes the app reaches) and runs each JNI call
// "name.(signature)" on the replacement of its class. A call with no replacement throws NoClassDefFoundError,
// as a phone without that jar would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace AndroidHost.JavaSide
{
	/// <summary>Marks a C# class as the Java-side replacement of the JNI class it names.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>Marks a replacement member as the Java member "name.(signature)"; constructors use "&lt;init&gt;.(signature)".</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = true)]
	public sealed class JavaMethodAttribute : Attribute
	{
		public JavaMethodAttribute (string id) { Id = id; }
		public string Id { get; }
	}

	/// <summary>A java.lang.Class object.</summary>
	public sealed class JavaClassRef
	{
		public JavaClassRef (string name) { Name = name; }
		public string Name { get; }
		public override string ToString () => Name;
	}

	/// <summary>A jmethodID handed out by GetMethodID/GetStaticMethodID.</summary>
	sealed class JavaMethodRef
	{
		public string Class, Id;
	}

	public static unsafe class JavaVM
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, object> objects = new Dictionary<IntPtr, object> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, WeakReference<IJavaObject>> peers = new Dictionary<IntPtr, WeakReference<IJavaObject>> ();
		static readonly Dictionary<string, JavaClassRef> classes = new Dictionary<string, JavaClassRef> ();
		static readonly Dictionary<string, Type> replacements = new Dictionary<string, Type> ();
		static readonly Dictionary<string, Type> managedTypes = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static long next = 0x10000;

		/// <summary>The handle of a Java-side object; the same object always has the same handle.</summary>
		public static IntPtr Ref (object java)
		{
			if (java == null)
				return IntPtr.Zero;
			lock (gate) {
				if (handles.TryGetValue (java, out var h))
					return h;
				h = new IntPtr (next += 8);
				objects [h] = java;
				handles [java] = h;
				return h;
			}
		}

		/// <summary>The Java-side object behind a handle.</summary>
		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (objects.TryGetValue (handle, out var o))
					return o;
			}
			throw new ArgumentException ("Invalid JNI handle 0x" + handle.ToString ("x"));
		}

		public static T Deref<T> (IntPtr handle) => (T) Deref (handle);

		/// <summary>Records the managed wrapper of a Java object, so GetObject hands the same wrapper back.</summary>
		public static void RegisterPeer (IntPtr handle, IJavaObject peer)
		{
			lock (gate)
				peers [handle] = new WeakReference<IJavaObject> (peer);
		}

		public static IJavaObject PeerOf (IntPtr handle)
		{
			lock (gate)
				return peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var p) ? p : null;
		}

		public static IntPtr ClassRef (string name)
		{
			lock (gate) {
				if (!classes.TryGetValue (name, out var c))
					classes [name] = c = new JavaClassRef (name);
				return Ref (c);
			}
		}

		/// <summary>The JNI class name of a Java-side object.</summary>
		public static string ClassOf (object java)
		{
			switch (java) {
			case null: return null;
			case string _: return "java/lang/String";
			case JavaClassRef _: return "java/lang/Class";
			case Array a: return "[" + (a is double[] ? "D" : "Ljava/lang/Object;");
			case IList _ when !(java is IJavaObject): return "java/util/ArrayList";
			}
			for (var t = java.GetType (); t != null; t = t.BaseType) {
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc != null)
					return jc.Name;
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					return reg.Name;
			}
			return "java/lang/Object";
		}

		/// <summary>True when the Java object is of the named class or extends or implements it.</summary>
		public static bool IsInstanceOf (object java, string className)
		{
			if (className == "java/lang/Object" || ClassOf (java) == className)
				return true;
			var t = java.GetType ();
			foreach (var i in t.GetInterfaces ().Concat (Bases (t)))
				if (i.GetCustomAttribute<JavaClassAttribute> (false)?.Name == className || i.GetCustomAttribute<RegisterAttribute> (false)?.Name == className)
					return true;
			return false;
		}

		static IEnumerable<Type> Bases (Type t)
		{
			for (; t != null; t = t.BaseType)
				yield return t;
		}

		/// <summary>The managed binding class registered for a Java class, if one is loaded.</summary>
		public static Type ManagedTypeFor (string className)
		{
			if (className == null)
				return null;
			lock (gate) {
				if (managedTypes.TryGetValue (className, out var t))
					return t;
				Scan ();
				return managedTypes.TryGetValue (className, out t) ? t : null;
			}
		}

		static Type ReplacementFor (string className)
		{
			lock (gate) {
				if (!replacements.ContainsKey (className))
					Scan ();
				return replacements.TryGetValue (className, out var t) ? t : null;
			}
		}

		static void Scan ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (asm.IsDynamic || !scanned.Add (asm))
					continue;
				Type [] types;
				try {
					types = asm.GetTypes ();
				} catch (ReflectionTypeLoadException e) {
					types = e.Types.Where (x => x != null).ToArray ();
				}
				foreach (var t in types) {
					var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
					if (jc != null)
						replacements [jc.Name] = t;
					var reg = t.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null && reg.Signature == null && !t.IsInterface && !managedTypes.ContainsKey (reg.Name))
						managedTypes [reg.Name] = t;
				}
			}
		}

		/// <summary>Creates the managed wrapper for a Java object, or hands back the one that exists.</summary>
		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = PeerOf (handle);
			if (peer != null && type.IsInstanceOfType (peer))
				return peer;
			var java = Deref (handle);
			if (java is IJavaObject && type.IsInstanceOfType (java))
				return java;
			var wrap = type;
			var mapped = ManagedTypeFor (ClassOf (java));
			if (mapped != null && type.IsAssignableFrom (mapped))
				wrap = mapped;
			if (wrap.IsInterface || wrap.IsAbstract)
				wrap = wrap.Assembly.GetType (wrap.FullName + "Invoker") ?? throw new InvalidCastException ("No invoker for " + type.FullName);
			var ctor = wrap.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new InvalidCastException ("No wrapper constructor on " + wrap.FullName);
			return ctor.Invoke (new object [] { handle, transfer });
		}

		/// <summary>The Java-side value of a managed value: the Java object behind a peer, a list for a list.</summary>
		public static object ToJava (object value)
		{
			switch (value) {
			case null: return null;
			case string _: return value;
			case JavaList l: return l.Items.Cast<object> ().Select (ToJava).ToList ();
			case IJavaObject j: return Deref (j.Handle);
			case IList l: return l.Cast<object> ().Select (ToJava).ToList ();
			default: return value;
			}
		}

		/// <summary>The managed value of a Java-side value, as the given type.</summary>
		public static object FromJava (object java, Type type)
		{
			if (java == null)
				return null;
			if (type == typeof (string))
				return java as string ?? java.ToString ();
			if (type.IsGenericType && (type.GetGenericTypeDefinition () == typeof (IList<>) || type.GetGenericTypeDefinition () == typeof (List<>))) {
				var list = (IList) Activator.CreateInstance (typeof (JavaList<>).MakeGenericType (type.GetGenericArguments ()));
				foreach (var e in (IEnumerable) java)
					list.Add (FromJava (e, type.GetGenericArguments () [0]));
				return list;
			}
			if (typeof (IJavaObject).IsAssignableFrom (type))
				return GetObject (Ref (java), JniHandleOwnership.DoNotTransfer, type);
			if (type.IsPrimitive)
				return Convert.ChangeType (java, type);
			return java;
		}

		/// <summary>Splits a JNI method signature into its parameter kinds and its return kind.</summary>
		public static (char [] parameters, char ret) ParseSignature (string signature)
		{
			var ps = new List<char> ();
			int i = signature.IndexOf ('(') + 1;
			while (signature [i] != ')') {
				char kind = signature [i];
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
				ps.Add (kind);
				i++;
			}
			return (ps.ToArray (), signature [i + 1]);
		}

		static object [] ReadArgs (string id, JniArgumentValue* args)
		{
			var kinds = ParseSignature (id).parameters;
			var values = new object [kinds.Length];
			for (int i = 0; i < kinds.Length; i++)
				values [i] = kinds [i] switch {
					'Z' => (object) (args [i].z != 0),
					'I' => args [i].i,
					'J' => args [i].j,
					'F' => args [i].f,
					'D' => args [i].d,
					_ => new JavaArg (args [i].l),
				};
			return values;
		}

		/// <summary>An object argument on its way to a replacement: its handle, turned into the parameter's type.</summary>
		sealed class JavaArg
		{
			public JavaArg (IntPtr handle) { Handle = handle; }
			public IntPtr Handle { get; }
		}

		static object [] Bind (ParameterInfo [] ps, object [] values)
		{
			var r = new object [values.Length];
			for (int i = 0; i < values.Length; i++) {
				if (!(values [i] is JavaArg a))
					r [i] = values [i];
				else if (ps [i].ParameterType == typeof (IntPtr))
					r [i] = a.Handle;
				else {
					var o = Deref (a.Handle);
					r [i] = ps [i].ParameterType == typeof (string) && o != null && !(o is string) ? o.ToString () : o;
				}
			}
			return r;
		}

		static Exception Missing (string className, string id) => new Java.Lang.NoClassDefFoundError (className.Replace ('/', '.') + " (" + id + ")");

		static MethodBase Find (Type t, string id, bool ctor, bool isStatic)
		{
			var flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
			IEnumerable<MethodBase> members = ctor ? t.GetConstructors (flags) : (IEnumerable<MethodBase>) t.GetMethods (flags | (isStatic ? 0 : BindingFlags.FlattenHierarchy));
			return members.FirstOrDefault (m => m.GetCustomAttributes<JavaMethodAttribute> ().Any (a => a.Id == id));
		}

		static JniObjectReference Result (object value) => new JniObjectReference (value is IJavaObject j && !(value is JavaList) ? j.Handle : Ref (value is IList && !(value is IJavaObject) ? value : ToJava (value)));

		static object Invoke (MethodBase m, object target, object [] values)
		{
			values = Bind (m.GetParameters (), values);
			try {
				return m is ConstructorInfo c ? c.Invoke (values) : m.Invoke (target, values);
			} catch (TargetInvocationException e) when (e.InnerException != null) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>Runs the Java constructor "&lt;init&gt;.(signature)" of a class and returns the new object's handle.</summary>
		public static JniObjectReference NewObject (string className, string signature, JniArgumentValue* args)
		{
			var id = "<init>." + signature;
			var t = ReplacementFor (className) ?? throw Missing (className, id);
			var m = Find (t, id, true, false) ?? throw Missing (className, id);
			return new JniObjectReference (Ref (Invoke (m, null, ReadArgs (id, args))));
		}

		/// <summary>Runs a static Java method of a class.</summary>
		public static object CallStatic (string className, string id, JniArgumentValue* args)
		{
			var t = ReplacementFor (className) ?? throw Missing (className, id);
			var m = Find (t, id, false, true) ?? throw Missing (className, id);
			return Invoke (m, null, ReadArgs (id, args));
		}

		/// <summary>Runs a Java instance method on the object behind a handle.</summary>
		public static object Call (IntPtr self, string className, string id, JniArgumentValue* args)
		{
			var target = Deref (self);
			var m = target == null || target is IJavaObject ? null : Find (target.GetType (), id, false, false);
			if (m == null)
				throw Missing (ClassOf (target) ?? className, id);
			return Invoke (m, target, ReadArgs (id, args));
		}

		public static JniObjectReference CallStaticObject (string className, string id, JniArgumentValue* args) => Result (CallStatic (className, id, args));
		public static JniObjectReference CallObject (IntPtr self, string className, string id, JniArgumentValue* args) => Result (Call (self, className, id, args));

		/// <summary>The JNI class name that a managed binding type registers.</summary>
		public static string ClassOfType (Type type)
		{
			foreach (var t in Bases (type)) {
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					return reg.Name;
			}
			return "java/lang/Object";
		}

		static PropertyInfo StaticField (string className, string id)
		{
			var t = ReplacementFor (className) ?? throw Missing (className, id);
			return t.GetProperties (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault (p => p.GetCustomAttributes<JavaMethodAttribute> ().Any (a => a.Id == id)) ?? throw Missing (className, id);
		}

		public static object GetStaticField (string className, string id) => StaticField (className, id).GetValue (null);
		public static void SetStaticField (string className, string id, object value) => StaticField (className, id).SetValue (null, value);

		/// <summary>
		/// Calls from Java into a managed object: finds the method that the object's class or one of its bound
		/// interfaces registers under this Java name and signature, and runs it.
		/// </summary>
		public static object CallManaged (object peer, string name, string signature, params object [] args)
		{
			var t = peer.GetType ();
			foreach (var m in t.GetInterfaces ().SelectMany (i => i.GetMethods ()).Concat (Bases (t).SelectMany (b => b.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)))) {
				var reg = m.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null && reg.Name == name && reg.Signature == signature)
					return Invoke (m, peer, args);
			}
			throw new Java.Lang.NoSuchMethodError (ClassOf (peer) + "." + name + signature);
		}
	}
}
