// The phone's one preference store: what Android keeps in an app's shared_prefs, here a JSON file shared_prefs.json in the
// app's data folder, written on every change. Xamarin.Essentials Preferences and AndroidX's SharedPreferences both use it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace AndroidHost
{
	/// <summary>
	/// Typed values by key, as SharedPreferences keeps them: string, int, long, float, bool or a string set. Each value is
	/// written with its type ({"key": {"type": "int", "value": 3}}), so it reads back as the type it was put as.
	/// </summary>
	public sealed class PreferenceStore
	{
		public const string FileName = "shared_prefs.json";

		readonly object gate = new object ();
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		/// <summary>The store of the running phone; one kept in memory only until a phone gives it a data folder.</summary>
		public static PreferenceStore Current { get; private set; } = new PreferenceStore (null);

		/// <summary>Opens the store of a new phone (its data folder): Phone's constructor calls this.</summary>
		internal static void Reset (string dataFolder) => Current = new PreferenceStore (dataFolder == null ? null : Path.Combine (dataFolder, FileName));

		/// <summary>Opens the store kept in the given file, reading what it holds.</summary>
		public PreferenceStore (string file)
		{
			File = file;
			if (file != null && System.IO.File.Exists (file))
				foreach (var (key, node) in JsonNode.Parse (System.IO.File.ReadAllText (file)).AsObject ())
					values [key] = Read (node);
		}

		/// <summary>The JSON file (null when kept in memory only).</summary>
		public string File { get; }

		/// <summary>Called with the key after each put or remove that changed a value, and with null after a clear (as Android 11 does).</summary>
		public event Action<string> Changed;

		public bool Contains (string key)
		{
			lock (gate)
				return values.ContainsKey (key);
		}

		/// <summary>The stored value (string, int, long, float, bool or ISet&lt;string&gt;), or null.</summary>
		public object Get (string key)
		{
			lock (gate)
				return values.TryGetValue (key, out var v) ? v : null;
		}

		/// <summary>A copy of every stored value.</summary>
		public IDictionary<string, object> All ()
		{
			lock (gate)
				return new Dictionary<string, object> (values);
		}

		/// <summary>The stored value as text, the way Java prints it (true, 3, 1.5, [a, b]); null when there is none.</summary>
		public string GetText (string key)
		{
			var v = Get (key);
			return v switch {
				null => null,
				bool b => b ? "true" : "false",
				float f => f.ToString (CultureInfo.InvariantCulture),
				ISet<string> set => "[" + string.Join (", ", set) + "]",
				_ => Convert.ToString (v, CultureInfo.InvariantCulture),
			};
		}

		public void Set (string key, object value) => Edit (false, new Dictionary<string, object> { [key] = value });

		public void Remove (string key) => Edit (false, new Dictionary<string, object> { [key] = null });

		public void Clear () => Edit (true, new Dictionary<string, object> ());

		/// <summary>
		/// What an editor's commit does: clear first if asked, then put each value (null removes the key), write the file,
		/// and tell the listeners: null for the clear, then each key whose value changed.
		/// </summary>
		public void Edit (bool clear, IDictionary<string, object> changes)
		{
			var changed = new List<string> ();
			lock (gate) {
				if (clear) {
					changed.Add (null);
					values.Clear ();
				}
				foreach (var (key, value) in changes) {
					if (value == null) {
						if (values.Remove (key))
							changed.Add (key);
						continue;
					}
					Check (value);
					if (values.TryGetValue (key, out var old) && Same (old, value))
						continue;
					values [key] = value is ISet<string> set ? new SortedSet<string> (set, StringComparer.Ordinal) : value;
					changed.Add (key);
				}
				if (changed.Count > 0)
					Save ();
			}
			foreach (var key in changed)
				Changed?.Invoke (key);
		}

		static void Check (object value)
		{
			if (!(value is string || value is int || value is long || value is float || value is bool || value is ISet<string>))
				throw new ArgumentException ("SharedPreferences cannot keep a " + value.GetType ().Name);
		}

		static bool Same (object a, object b) => a is ISet<string> sa && b is ISet<string> sb ? sa.SetEquals (sb) : Equals (a, b);

		void Save ()
		{
			if (File == null)
				return;
			var json = new JsonObject ();
			foreach (var (key, value) in values.OrderBy (p => p.Key, StringComparer.Ordinal))
				json [key] = Write (value);
			Directory.CreateDirectory (Path.GetDirectoryName (Path.GetFullPath (File)));
			System.IO.File.WriteAllText (File, json.ToJsonString (new JsonSerializerOptions { WriteIndented = true }));
		}

		static JsonNode Write (object value)
		{
			var (type, node) = value switch {
				string s => ("string", (JsonNode) JsonValue.Create (s)),
				int i => ("int", JsonValue.Create (i)),
				long l => ("long", JsonValue.Create (l)),
				float f => ("float", JsonValue.Create (f)),
				bool b => ("boolean", JsonValue.Create (b)),
				ISet<string> set => ("set", new JsonArray (set.Select (x => (JsonNode) JsonValue.Create (x)).ToArray ())),
				_ => throw new ArgumentException (value.GetType ().Name),
			};
			return new JsonObject { ["type"] = type, ["value"] = node };
		}

		static object Read (JsonNode node)
		{
			var value = node ["value"];
			return (string) node ["type"] switch {
				"string" => (object) (string) value,
				"int" => (int) value,
				"long" => (long) value,
				"float" => (float) value,
				"boolean" => (bool) value,
				"set" => new SortedSet<string> (value.AsArray ().Select (x => (string) x), StringComparer.Ordinal),
				var t => throw new InvalidDataException ("shared_prefs.json: unknown type " + t),
			};
		}
	}
}
