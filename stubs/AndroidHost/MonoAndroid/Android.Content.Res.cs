// Stand-in for Mono.Android's Android.Content.Res: the app's resources, read by name from its values/*.xml files (ids
// turned into names through the app's Resource class), its assets, and the typed attributes of an inflated view.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Content.Res
{
	/// <summary>The app's assets: the files of Assets/ beside the app.</summary>
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		internal AssetManager (string directory) { Directory = directory; }
		internal AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Directory { get; }

		/// <summary>Opens an asset for reading; a missing one throws Java.IO.FileNotFoundException, as on Android.</summary>
		public Stream Open (string fileName)
		{
			var path = Path.Combine (Directory, fileName);
			return File.Exists (path) ? File.OpenRead (path) : throw new Java.IO.FileNotFoundException (fileName);
		}

		/// <summary>The names in an asset folder ("" for the top).</summary>
		public string [] List (string path)
		{
			var folder = Path.Combine (Directory, path);
			return System.IO.Directory.Exists (folder) ? System.IO.Directory.GetFileSystemEntries (folder).Select (Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray () : Array.Empty<string> ();
		}
	}

	/// <summary>The attributes a view class declares (a declare-styleable), read from the view's layout element.</summary>
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		readonly Resources resources;
		readonly string [] values;

		internal TypedArray (Resources resources, string [] values)
		{
			this.resources = resources;
			this.values = values;
		}

		protected TypedArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Length () => values.Length;

		string Value (int index) => index >= 0 && index < values.Length ? values [index] : null;

		public bool GetBoolean (int index, bool defValue) => Value (index) is string v ? bool.Parse (v) : defValue;
		public float GetDimension (int index, float defValue) => Value (index) is string v ? resources.ParseDimension (v) : defValue;
		public float GetFloat (int index, float defValue) => Value (index) is string v ? float.Parse (v, CultureInfo.InvariantCulture) : defValue;
		public int GetInteger (int index, int defValue) => Value (index) is string v ? int.Parse (v, CultureInfo.InvariantCulture) : defValue;
		public int GetColor (int index, int defValue) => Value (index) is string v ? resources.ParseColor (v) : defValue;
		public string GetString (int index) => Value (index);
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
		/// <summary>The phone's display: 1080 × 2340 pixels at 2.75 pixels per dp.</summary>
		public const int WidthPixels = 1080, HeightPixels = 2340;
		public const float Density = 2.75f;

		readonly Dictionary<int, (string kind, string name)> names = new Dictionary<int, (string, string)> ();
		readonly Dictionary<(string kind, string name), int> ids = new Dictionary<(string, string), int> ();
		readonly Dictionary<(string kind, string name), XElement> values = new Dictionary<(string, string), XElement> ();
		readonly List<(int [] attrs, string [] names)> styleables = new List<(int [], string [])> ();

		/// <summary>The resources of the running app.</summary>
		public static Resources App { get; private set; }

		public Resources (string resourcesDirectory, Type resourceClass)
		{
			Directory = resourcesDirectory;
			ResourceClass = resourceClass;
			foreach (var nested in resourceClass.GetNestedTypes ()) {
				var kind = Kind (nested.Name);
				foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static))
					if (f.IsLiteral && f.FieldType == typeof (int)) {
						var id = (int) f.GetRawConstantValue ();
						if (kind != "styleable")
							names [id] = (kind, f.Name);
						ids [(kind, f.Name)] = id;
					}
				// A declare-styleable: the array of its attr ids, and Name_attr = index for each attr.
				if (kind == "styleable")
					foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static))
						if (!f.IsLiteral && f.GetValue (null) is int [] array)
							styleables.Add ((array, Enumerable.Range (0, array.Length).Select (i => nested.GetFields (BindingFlags.Public | BindingFlags.Static)
								.FirstOrDefault (c => c.IsLiteral && c.Name.StartsWith (f.Name + "_") && (int) c.GetRawConstantValue () == i)?.Name.Substring (f.Name.Length + 1)).ToArray ()));
			}
			var folder = Path.Combine (resourcesDirectory, "values");
			if (System.IO.Directory.Exists (folder))
				foreach (var file in System.IO.Directory.GetFiles (folder, "*.xml").OrderBy (f => f, StringComparer.Ordinal))
					foreach (var e in XDocument.Load (file).Root.Elements ())
						values [(ValueKind (e), (string) e.Attribute ("name"))] = e;
		}

		/// <summary>Makes these the resources of the running app.</summary>
		public static Resources Load (string resourcesDirectory, Type resourceClass) => App = new Resources (resourcesDirectory, resourceClass);

		internal static void Reset () => App = null;

		public string Directory { get; }
		public Type ResourceClass { get; }

		public virtual Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { Density = Density };

		/// <summary>Android's type name of a nested class of the Resource class (Attribute → attr, Dimension → dimen …).</summary>
		static string Kind (string nestedClass) => nestedClass switch {
			"Attribute" => "attr",
			"Dimension" => "dimen",
			"Boolean" => "bool",
			"Animation" => "anim",
			_ => nestedClass.ToLowerInvariant (),
		};

		/// <summary>The type of a values element: string-array and integer-array are arrays; item type="x" is an x.</summary>
		static string ValueKind (XElement e) => e.Name.LocalName switch {
			"string-array" or "integer-array" => "array",
			"item" => (string) e.Attribute ("type") ?? "item",
			"declare-styleable" => "styleable",
			var name => name,
		};

		/// <summary>The type and name of a resource id ("string", "app_name"), from the app's Resource class.</summary>
		public (string kind, string name) Find (int id)
			=> names.TryGetValue (id, out var found) ? found : throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));

		/// <summary>The type and name of a resource id, or (null, null) when the app has none with that id.</summary>
		public (string kind, string name) NameOf (int id) => names.TryGetValue (id, out var found) ? found : default;

		/// <summary>The id of a resource by name ("x" with defType "id", or "id/x"), or 0 when there is none.</summary>
		public int GetIdentifier (string name, string defType, string defPackage)
		{
			name = name.Substring (name.IndexOf (':') + 1);
			var slash = name.IndexOf ('/');
			var kind = slash >= 0 ? name.Substring (0, slash) : defType;
			return ids.TryGetValue ((kind, name.Substring (slash + 1)), out var id) ? id : 0;
		}

		public string GetResourceEntryName (int id) => Find (id).name;

		XElement Value (string kind, int id)
		{
			var (found, name) = Find (id);
			if (found != kind)
				throw new NotFoundException ("Resource ID #0x" + id.ToString ("x") + " is a " + found + ", not a " + kind);
			return Value (kind, name);
		}

		XElement Value (string kind, string name)
			=> values.TryGetValue ((kind, name), out var e) ? e : throw new NotFoundException (kind + "/" + name + " is not in values/*.xml");

		/// <summary>A string resource with Android's escapes undone.</summary>
		public string GetString (int id) => Text (Value ("string", id).Value);

		/// <summary>A format string resource filled in the way Java's String.format does (%s, %d, %1$s, %.1f, %%).</summary>
		public string GetString (int id, params Java.Lang.Object [] formatArgs) => Format (GetString (id), formatArgs);

		public string [] GetStringArray (int id) => Value ("array", id).Elements ("item").Select (i => Text (Resolve (i.Value))).ToArray ();

		/// <summary>A colour resource as its ARGB int ("#RGB", "#RRGGBB", "#AARRGGBB" or a reference to another colour).</summary>
		public Color GetColor (int id) => new Color (ParseColor ("@color/" + Find (id).name));

		/// <summary>A dimension in pixels (dp and sp times the display density).</summary>
		public float GetDimension (int id) => ParseDimension ("@dimen/" + Find (id).name);

		/// <summary>A drawable resource: the art is not there, so a blank drawable that remembers its resource name (a colour gives a colour drawable).</summary>
		public Drawable GetDrawable (int id)
		{
			var (kind, name) = Find (id);
			return kind switch {
				"drawable" or "mipmap" => new Drawable { ResourceName = name },
				"color" => new ColorDrawable (GetColor (id)) { ResourceName = name },
				_ => throw new NotFoundException ("Resource ID #0x" + id.ToString ("x") + " is a " + kind + ", not a drawable"),
			};
		}

		/// <summary>A reference (@string/x, @color/x, @dimen/x …) followed to its value; anything else as it is.</summary>
		internal string Resolve (string value)
		{
			for (var depth = 0; value != null && value.StartsWith ("@") && !value.StartsWith ("@android:") && depth < 10; depth++) {
				var slash = value.IndexOf ('/');
				value = Value (value.Substring (1, slash - 1), value.Substring (slash + 1)).Value.Trim ();
			}
			return value;
		}

		internal int ParseColor (string value)
		{
			value = Resolve (value);
			if (value != null && value.Length == 4 && value [0] == '#')
				value = "#" + string.Concat (value.Skip (1).Select (c => new string (c, 2)));
			return Color.ParseColor (value);
		}

		/// <summary>A dimension in pixels: "16dp" and "16sp" times the density, "16px" or "16" as is.</summary>
		internal float ParseDimension (string value)
		{
			value = Resolve (value);
			var m = Regex.Match (value, @"^\s*(-?[0-9.]+)\s*(dp|dip|sp|px|pt)?\s*$");
			if (!m.Success)
				throw new NotFoundException ("not a dimension: " + value);
			var number = float.Parse (m.Groups [1].Value, CultureInfo.InvariantCulture);
			return m.Groups [2].Value is "dp" or "dip" or "sp" ? number * Density : number;
		}

		/// <summary>The values of a declare-styleable's attributes (Resource.Styleable.X, the attr ids) found on the element, by index.</summary>
		internal TypedArray Obtain (Android.Views.LayoutInflater.XmlAttributes set, int [] attrs)
		{
			var styleable = styleables.FirstOrDefault (s => s.attrs == attrs || s.attrs.SequenceEqual (attrs)).names;
			string Name (int i) => styleable?[i] ?? Find (attrs [i]).name;
			return new TypedArray (this, attrs.Select ((a, i) => set?.AppValue (Name (i)) is string v ? Resolve (v) : null).ToArray ());
		}

		static string Text (string text) => text.Replace ("\\'", "'").Replace ("\\\"", "\"").Replace ("\\n", "\n");

		/// <summary>Java's String.format for the conversions string resources use: %s %d %f %x with an optional n$ index, width and precision, %% and %n.</summary>
		internal static string Format (string format, object [] args)
		{
			var next = 0;
			return Regex.Replace (format, @"%(?:(\d+)\$)?([-0,+ ]*)(\d+)?(?:\.(\d+))?([sSdfxX%n])", m => {
				var conversion = m.Groups [5].Value;
				if (conversion == "%")
					return "%";
				if (conversion == "n")
					return "\n";
				var index = m.Groups [1].Success ? int.Parse (m.Groups [1].Value) - 1 : next++;
				var arg = Unwrap (args [index]);
				var precision = m.Groups [4].Success ? int.Parse (m.Groups [4].Value) : (int?) null;
				var text = conversion switch {
					"d" => Convert.ToInt64 (arg, CultureInfo.InvariantCulture).ToString (m.Groups [2].Value.Contains (',') ? "N0" : "D", CultureInfo.InvariantCulture),
					"f" => Convert.ToDouble (arg, CultureInfo.InvariantCulture).ToString ("F" + (precision ?? 6), CultureInfo.InvariantCulture),
					"x" or "X" => Convert.ToInt64 (arg, CultureInfo.InvariantCulture).ToString (conversion, CultureInfo.InvariantCulture),
					_ => Convert.ToString (arg, CultureInfo.InvariantCulture) is var s && precision is int p && s.Length > p ? s.Substring (0, p) : Convert.ToString (arg, CultureInfo.InvariantCulture),
				};
				if (conversion == "S")
					text = text.ToUpperInvariant ();
				var width = m.Groups [3].Success ? int.Parse (m.Groups [3].Value) : 0;
				return m.Groups [2].Value.Contains ('-') ? text.PadRight (width) : text.PadLeft (width, m.Groups [2].Value.Contains ('0') ? '0' : ' ');
			});

			static object Unwrap (object arg) => arg is Java.Lang.JavaValue v ? AndroidHost.JavaSide.JavaVM.Deref (v.Handle) : arg is Java.Lang.Object o ? o.ToString () : arg;
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string name) : base (name) { }
		}
	}
}
