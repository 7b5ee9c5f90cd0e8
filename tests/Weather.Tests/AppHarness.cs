using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using AndroidHost;
using WeatherPortableLibrary.General;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Weather.Tests
{
	/// <summary>
	/// The app on the phone stand-in, as the launcher runs it: a fresh data folder, its own back-end stand-in, and the
	/// app's server setting pointed at it. One phone runs at a time.
	/// </summary>
	public sealed class AppHarness : IDisposable
	{
		public AppHarness (string serverKey = null)
		{
			RenewSingletons ();
			Data = Directory.CreateTempSubdirectory ("weather-test").FullName;
			Server = Task.Run (() => ForecastServer.Server.StartAsync (serverKey ?? Setting ("server_api_key"))).GetAwaiter ().GetResult ();
			Phone = new Phone (AppContext.BaseDirectory, Data, typeof (Weather.Resource).Assembly);
			PreferenceStore.Current.Set ("server_url", Server.BaseUrl);
			Phone.Settle ();
		}

		public Phone Phone { get; private set; }
		public ForecastServer.Server Server { get; }
		public string Data { get; }

		/// <summary>The app's process ends and a new one starts on the same data, as after the user quits; the app is not started yet.</summary>
		public void Restart ()
		{
			RenewSingletons ();
			Phone = new Phone (AppContext.BaseDirectory, Data, typeof (Weather.Resource).Assembly);
			Phone.Settle ();
		}

		/// <summary>Runs the UI loop until the app's task is done, as the phone would while the user waits.</summary>
		public T Await<T> (Task<T> task)
		{
			while (!task.IsCompleted)
				Phone.Settle ();
			return task.GetAwaiter ().GetResult ();
		}

		/// <summary>A setting the app ships with (its values/settings.xml).</summary>
		public static string Setting (string name)
			=> XDocument.Load (Path.Combine (AppContext.BaseDirectory, "Resources", "values", "settings.xml")).Root.Elements ("string")
				.First (e => (string) e.Attribute ("name") == name).Value;

		/// <summary>Each test is a new app process: every SingletonBase instance is made anew on first use.</summary>
		static void RenewSingletons ()
		{
			var renew = typeof (AppHarness).GetMethod (nameof (Renew), BindingFlags.NonPublic | BindingFlags.Static);
			foreach (var type in typeof (Weather.Resource).Assembly.GetTypes ().Where (t => t.BaseType is { IsGenericType: true } b && b.GetGenericTypeDefinition () == typeof (SingletonBase<>)))
				renew.MakeGenericMethod (type).Invoke (null, null);
		}

		static void Renew<T> () where T : class
			=> typeof (SingletonBase<T>).GetField ("instance", BindingFlags.NonPublic | BindingFlags.Static)
				.SetValue (null, new Lazy<T> (() => (T) Activator.CreateInstance (typeof (T), nonPublic: true)));

		public void Dispose ()
		{
			Task.Run (Server.StopAsync).GetAwaiter ().GetResult ();
			Directory.Delete (Data, true);
		}
	}
}
