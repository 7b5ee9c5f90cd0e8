// Stand-in for Android's SharedPreferences implementation (android.app.SharedPreferencesImpl): typed reads of the phone's
// PreferenceStore, its Editor, and the change listeners.
using System;
using System.Collections.Generic;
using Android.Content;

namespace AndroidHost
{
	/// <summary>
	/// The SharedPreferences of the app: every name (the default one included) reads and writes the one PreferenceStore.
	/// A read of a key stored as another type throws, as Android's ClassCastException does.
	/// </summary>
	public sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		static SharedPreferences instance;

		readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener> ();

		SharedPreferences (PreferenceStore store)
		{
			Store = store;
			store.Changed += Notify;
		}

		/// <summary>The SharedPreferences of the running phone's store (Android hands out one object per file).</summary>
		public static SharedPreferences Default {
			get {
				var store = PreferenceStore.Current;
				if (instance == null || instance.Store != store)
					instance = new SharedPreferences (store);
				return instance;
			}
		}

		public PreferenceStore Store { get; }

		public IDictionary<string, object> All => Store.All ();

		public bool Contains (string key) => Store.Contains (key);

		public string GetString (string key, string defValue) => Read (key, defValue, "String");
		public int GetInt (string key, int defValue) => Read (key, defValue, "Integer");
		public long GetLong (string key, long defValue) => Read (key, defValue, "Long");
		public float GetFloat (string key, float defValue) => Read (key, defValue, "Float");
		public bool GetBoolean (string key, bool defValue) => Read (key, defValue, "Boolean");
		public ICollection<string> GetStringSet (string key, ICollection<string> defValues) => Read (key, defValues, "Set");

		T Read<T> (string key, T defValue, string javaType)
		{
			var v = Store.Get (key);
			if (v == null)
				return defValue;
			if (v is T t)
				return t;
			throw new InvalidCastException ("java.lang.ClassCastException: " + JavaType (v) + " cannot be cast to java.lang." + javaType);
		}

		static string JavaType (object v) => v switch {
			string => "java.lang.String",
			int => "java.lang.Integer",
			long => "java.lang.Long",
			float => "java.lang.Float",
			bool => "java.lang.Boolean",
			_ => "java.util.HashSet",
		};

		public Editor Edit () => new Editor (Store);

		public void RegisterOnSharedPreferenceChangeListener (ISharedPreferencesOnSharedPreferenceChangeListener listener)
		{
			lock (listeners)
				if (!listeners.Contains (listener))
					listeners.Add (listener);
		}

		public void UnregisterOnSharedPreferenceChangeListener (ISharedPreferencesOnSharedPreferenceChangeListener listener)
		{
			lock (listeners)
				listeners.Remove (listener);
		}

		/// <summary>Tells the listeners of a change on the UI thread (posted there when the change came from another thread), as Android does.</summary>
		void Notify (string key)
		{
			var phone = Phone.Current;
			if (phone != null && !phone.IsUiThread) {
				phone.Post (() => Notify (key));
				return;
			}
			ISharedPreferencesOnSharedPreferenceChangeListener [] now;
			lock (listeners)
				now = listeners.ToArray ();
			foreach (var l in now)
				l.OnSharedPreferenceChanged (this, key);
		}

		/// <summary>Collects puts and removes; Commit or Apply writes them all at once.</summary>
		public sealed class Editor : Java.Lang.Object
		{
			readonly PreferenceStore store;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			bool clear;

			internal Editor (PreferenceStore store) { this.store = store; }

			public Editor PutString (string key, string value) => Put (key, value);
			public Editor PutInt (string key, int value) => Put (key, value);
			public Editor PutLong (string key, long value) => Put (key, value);
			public Editor PutFloat (string key, float value) => Put (key, value);
			public Editor PutBoolean (string key, bool value) => Put (key, value);
			public Editor PutStringSet (string key, ICollection<string> values) => Put (key, values == null ? null : new HashSet<string> (values));
			public Editor Remove (string key) => Put (key, null);

			public Editor Clear ()
			{
				clear = true;
				return this;
			}

			Editor Put (string key, object value)
			{
				lock (changes)
					changes [key] = value;
				return this;
			}

			public bool Commit ()
			{
				lock (changes) {
					store.Edit (clear, new Dictionary<string, object> (changes));
					changes.Clear ();
					clear = false;
				}
				return true;
			}

			public void Apply () => Commit ();
		}
	}
}
