// Stand-in for Mono.Android's Android.Content.Res: plain types the code names, and the app's resources, read by
// name from its values/*.xml files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		public AssetManager () { }
		internal AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Stream Open (string fileName) => default;
	}

	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		public TypedArray () { }
		protected TypedArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool GetBoolean (int index, bool defValue) => defValue;
		public float GetDimension (int index, float defValue) => defValue;
		public float GetFloat (int index, float defValue) => defValue;
		public int GetInteger (int index, int defValue) => defValue;
		public string GetString (int index) => default;
		public void Recycle () { }
	}

	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public class Configuration : Java.Lang.Object
	{
		public Configuration () { }
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// The app's resources. Ids are turned into names through the app's Resource class (Resource.String.x, …), and
	/// values are read by name from the values/*.xml files beside the layouts.
	/// </summary>
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		readonly Type resourceClass;
		readonly Dictionary<(string kind, string name), XElement> values = new Dictionary<(string, string), XElement> ();

		/// <summary>The resources of the running app.</summary>
		public static Resources App { get; private set; }

		public Resources (string resourcesDirectory, Type resourceClass)
		{
			Directory = resourcesDirectory;
			this.resourceClass = resourceClass;
			foreach (var file in System.IO.Directory.GetFiles (Path.Combine (resourcesDirectory, "values"), "*.xml"))
				foreach (var e in XDocument.Load (file).Root.Elements ())
					values [(e.Name.LocalName, (string) e.Attribute ("name"))] = e;
		}

		/// <summary>Makes these the resources of the running app.</summary>
		public static Resources Load (string resourcesDirectory, Type resourceClass) => App = new Resources (resourcesDirectory, resourceClass);

		public string Directory { get; }

		public virtual Android.Util.DisplayMetrics DisplayMetrics { get; set; }

		/// <summary>The kind and name of a resource id ("string", "app_name"), from the app's Resource class.</summary>
		public (string kind, string name) Find (int id)
		{
			foreach (var kind in resourceClass.GetNestedTypes ())
				foreach (var f in kind.GetFields (BindingFlags.Public | BindingFlags.Static))
					if (f.IsLiteral && (int) f.GetRawConstantValue () == id)
						return (kind.Name.ToLowerInvariant (), f.Name);
			throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
		}

		public string GetResourceEntryName (int id) => Find (id).name;

		XElement Value (string kind, int id)
		{
			var name = Find (id).name;
			return values.TryGetValue ((kind, name), out var e) ? e : throw new NotFoundException (kind + "/" + name);
		}

		/// <summary>A string resource with Android's escapes undone.</summary>
		public string GetString (int id) => Unescape (Value ("string", id).Value);

		static string Unescape (string text) => text.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string name) : base (name) { }
		}
	}
}
