// Stand-in for AndroidX WorkManager: background work requests, the manager that keeps them with their due time (unique
// names with their Keep/Append policies, periodic work), and the Worker the phone runs when work is due.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using AndroidHost;
using Java.Interop;

namespace AndroidX.Work
{
	[Register ("androidx/work/Constraints", DoNotGenerateAcw = true)]
	public sealed class Constraints : Java.Lang.Object
	{
		public Constraints () { }
		internal Constraints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal NetworkType RequiredNetworkType { get; private set; }

		[Register ("androidx/work/Constraints$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			NetworkType network = NetworkType.NotRequired;

			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Constraints Build () => new Constraints { RequiredNetworkType = network };

			public Builder SetRequiredNetworkType (NetworkType networkType)
			{
				network = networkType;
				return this;
			}
		}
	}

	/// <summary>The key-value input of a work request.</summary>
	[Register ("androidx/work/Data", DoNotGenerateAcw = true)]
	public sealed class Data : Java.Lang.Object
	{
		readonly Dictionary<string, object> values;

		Data (Dictionary<string, object> values) { this.values = values; }
		internal Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Data Empty { get; } = new Data (new Dictionary<string, object> ());

		public bool GetBoolean (string key, bool defaultValue) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;
		public int GetInt (string key, int defaultValue) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;

		public override string ToString () => "{" + string.Join (", ", values.Select (kv => kv.Key + "=" + kv.Value)) + "}";

		[Register ("androidx/work/Data$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			readonly Dictionary<string, object> values = new Dictionary<string, object> ();

			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Data Build () => new Data (new Dictionary<string, object> (values));

			Builder Put (string key, object value)
			{
				values [key] = value;
				return this;
			}

			public Builder PutBoolean (string key, bool value) => Put (key, value);
			public Builder PutInt (string key, int value) => Put (key, value);
		}
	}

	[Register ("androidx/work/ExistingPeriodicWorkPolicy", DoNotGenerateAcw = true)]
	public sealed class ExistingPeriodicWorkPolicy : Java.Lang.Enum
	{
		ExistingPeriodicWorkPolicy (string name, int ordinal) : base (name, ordinal) { }
		public static ExistingPeriodicWorkPolicy Keep { get; } = new ExistingPeriodicWorkPolicy ("KEEP", 1);
	}

	[Register ("androidx/work/ExistingWorkPolicy", DoNotGenerateAcw = true)]
	public sealed class ExistingWorkPolicy : Java.Lang.Enum
	{
		ExistingWorkPolicy (string name, int ordinal) : base (name, ordinal) { }
		public static ExistingWorkPolicy Keep { get; } = new ExistingWorkPolicy ("KEEP", 1);
		public static ExistingWorkPolicy Append { get; } = new ExistingWorkPolicy ("APPEND", 2);
	}

	[Register ("androidx/work/NetworkType", DoNotGenerateAcw = true)]
	public sealed class NetworkType : Java.Lang.Enum
	{
		NetworkType (string name, int ordinal) : base (name, ordinal) { }
		public static NetworkType NotRequired { get; } = new NetworkType ("NOT_REQUIRED", 0);
		public static NetworkType Connected { get; } = new NetworkType ("CONNECTED", 1);
	}

	[Register ("androidx/work/Operation", "", "AndroidX.Work.IOperationInvoker")]
	public interface IOperation : IJavaObject, IJavaPeerable
	{
	}

	/// <summary>What an enqueue gives back; the work is kept by then.</summary>
	sealed class Operation : Java.Lang.Object, IOperation
	{
	}

	/// <summary>A request to run a worker class: its input, constraints and initial delay (and, for periodic work, its interval).</summary>
	[Register ("androidx/work/WorkRequest", DoNotGenerateAcw = true)]
	public abstract class WorkRequest : Java.Lang.Object
	{
		protected WorkRequest () { }
		protected WorkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		internal Type WorkerType;
		internal Data InputData = Data.Empty;
		internal Constraints Constraints = new Constraints ();
		internal TimeSpan InitialDelay;
		internal TimeSpan? Interval;

		[Register ("androidx/work/WorkRequest$Builder", DoNotGenerateAcw = true)]
		public abstract class Builder : Java.Lang.Object
		{
			protected Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		/// <summary>The worker class the request names (a Worker subclass: the phone runs Workers).</summary>
		internal static Type CheckWorker (Type type)
			=> typeof (Worker).IsAssignableFrom (type) && !type.IsAbstract ? type : throw new ArgumentException (type.FullName + " is not a Worker class");
	}

	[Register ("androidx/work/OneTimeWorkRequest", DoNotGenerateAcw = true)]
	public sealed class OneTimeWorkRequest : WorkRequest
	{
		OneTimeWorkRequest () { }
		internal OneTimeWorkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/work/OneTimeWorkRequest$Builder", DoNotGenerateAcw = true)]
		public new sealed class Builder : WorkRequest.Builder
		{
			readonly OneTimeWorkRequest request = new OneTimeWorkRequest ();

			public Builder (Type workerClass) { request.WorkerType = CheckWorker (workerClass); }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static Builder From<TWorker> () where TWorker : ListenableWorker => new Builder (typeof (TWorker));

			public OneTimeWorkRequest Build () => new OneTimeWorkRequest {
				WorkerType = request.WorkerType, InputData = request.InputData, Constraints = request.Constraints,
				InitialDelay = request.InitialDelay,
			};

			Builder With (Action set)
			{
				set ();
				return this;
			}

			public Builder SetConstraints (Constraints constraints) => With (() => request.Constraints = constraints);
			public Builder SetInitialDelay (TimeSpan duration) => With (() => request.InitialDelay = duration);
			public Builder SetInputData (Data inputData) => With (() => request.InputData = inputData);
		}
	}

	[Register ("androidx/work/PeriodicWorkRequest", DoNotGenerateAcw = true)]
	public sealed class PeriodicWorkRequest : WorkRequest
	{
		/// <summary>WorkManager runs periodic work at most every 15 minutes; a shorter interval is raised to that.</summary>
		internal static readonly TimeSpan MinPeriodicInterval = TimeSpan.FromMinutes (15);

		PeriodicWorkRequest () { }
		internal PeriodicWorkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/work/PeriodicWorkRequest$Builder", DoNotGenerateAcw = true)]
		public new sealed class Builder : WorkRequest.Builder
		{
			readonly PeriodicWorkRequest request = new PeriodicWorkRequest ();

			public Builder (Type workerClass, TimeSpan repeatInterval)
			{
				request.WorkerType = CheckWorker (workerClass);
				request.Interval = repeatInterval < MinPeriodicInterval ? MinPeriodicInterval : repeatInterval;
			}

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static Builder From<TWorker> (TimeSpan repeatInterval) where TWorker : ListenableWorker => new Builder (typeof (TWorker), repeatInterval);

			public PeriodicWorkRequest Build () => new PeriodicWorkRequest {
				WorkerType = request.WorkerType, Constraints = request.Constraints, Interval = request.Interval,
			};

			public Builder SetConstraints (Constraints constraints)
			{
				request.Constraints = constraints;
				return this;
			}
		}
	}

	[Register ("androidx/work/WorkManager", DoNotGenerateAcw = true)]
	public abstract class WorkManager : Java.Lang.Object
	{
		protected WorkManager () { }
		protected WorkManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static WorkManager GetInstance (Context context) => new WorkQueue ();

		public abstract IOperation EnqueueUniquePeriodicWork (string uniqueWorkName, ExistingPeriodicWorkPolicy existingPeriodicWorkPolicy, PeriodicWorkRequest periodicWork);
		public abstract IOperation EnqueueUniqueWork (string uniqueWorkName, ExistingWorkPolicy existingWorkPolicy, OneTimeWorkRequest work);
	}

	/// <summary>
	/// The phone's WorkManager: the enqueued work, each with its due time. Keep leaves unfinished work of the same
	/// unique name alone, Append queues the new work behind it. The phone runs due work on a
	/// background thread, one worker after the other; periodic work is due again an interval after it started.
	/// </summary>
	sealed class WorkQueue : WorkManager
	{
		enum State { Enqueued, Blocked, Running, Succeeded, Failed }

		sealed class Work
		{
			public WorkRequest Request;
			public string UniqueName;
			public DateTimeOffset Due;
			public Work After;
			public State State;

			public bool Finished => State == State.Succeeded || State == State.Failed;
		}

		static readonly object gate = new object ();
		static readonly List<Work> works = new List<Work> ();

		/// <summary>A new phone has no work.</summary>
		internal static void Reset ()
		{
			lock (gate)
				works.Clear ();
		}

		public override IOperation EnqueueUniqueWork (string uniqueWorkName, ExistingWorkPolicy existingWorkPolicy, OneTimeWorkRequest work)
		{
			lock (gate) {
				var existing = works.Where (w => w.UniqueName == uniqueWorkName && !w.Finished).ToList ();
				if (existing.Count == 0)
					Add (work, uniqueWorkName, null);
				else if (existingWorkPolicy == ExistingWorkPolicy.Append)
					Add (work, uniqueWorkName, existing.Last ());
			}
			return new Operation ();
		}

		public override IOperation EnqueueUniquePeriodicWork (string uniqueWorkName, ExistingPeriodicWorkPolicy existingPeriodicWorkPolicy, PeriodicWorkRequest periodicWork)
		{
			lock (gate) {
				if (!works.Any (w => w.UniqueName == uniqueWorkName && !w.Finished))
					Add (periodicWork, uniqueWorkName, null);
			}
			return new Operation ();
		}

		static void Add (WorkRequest request, string uniqueName, Work after)
		{
			works.Add (new Work {
				Request = request, UniqueName = uniqueName, After = after,
				State = after == null ? State.Enqueued : State.Blocked,
				Due = DateTimeOffset.Now + request.InitialDelay,
			});
		}

		/// <summary>Ends a work; work appended behind it starts its delay now, or ends the same way when it did not succeed.</summary>
		static void Finish (Work work, State state)
		{
			work.State = state;
			foreach (var next in works.Where (w => w.After == work && w.State == State.Blocked).ToList ()) {
				if (state == State.Succeeded) {
					next.State = State.Enqueued;
					next.Due = DateTimeOffset.Now + next.Request.InitialDelay;
				} else
					Finish (next, state);
			}
		}

		/// <summary>
		/// Runs the work due by then, in order of due time: each worker is made with its (Context, WorkerParameters)
		/// constructor and its DoWork runs on a background thread while the phone's UI loop keeps running. Work that
		/// becomes due by finishing work before it runs in the same go; periodic work is due again after its interval.
		/// </summary>
		internal static int RunDue (DateTimeOffset by, Context context)
		{
			var ran = 0;
			for (;;) {
				Work work;
				lock (gate) {
					work = works.Where (w => w.State == State.Enqueued && w.Due <= by).OrderBy (w => w.Due).FirstOrDefault ();
					if (work == null)
						return ran;
					work.State = State.Running;
				}
				var started = DateTimeOffset.Now;
				var result = Run (work, context);
				ran++;
				lock (gate) {
					if (work.Request.Interval is TimeSpan interval) {
						work.State = State.Enqueued;
						work.Due = started + interval;
						if (work.Due <= by)
							work.Due = by.AddTicks (1); // periodic work runs once in one go
					} else
						Finish (work, result is ListenableWorker.Result.Success ? State.Succeeded : State.Failed);
				}
			}
		}

		static ListenableWorker.Result Run (Work work, Context context)
		{
			var parameters = new WorkerParameters (work.Request.InputData);
			var task = Task.Run (() => {
				var worker = (Worker) Activator.CreateInstance (work.Request.WorkerType, context, parameters);
				return worker.DoWork ();
			});
			Phone.Current.SettleWhile (task);
			if (task.IsFaulted) {
				var e = task.Exception.InnerException;
				Console.Error.WriteLine ($"WM-WorkerWrapper: work {work.Request.WorkerType.FullName} failed: {e.InnerException ?? e}");
				return ListenableWorker.Result.InvokeFailure ();
			}
			return task.Result ?? ListenableWorker.Result.InvokeFailure ();
		}

		/// <summary>The work kept and not finished, one line each: when it is due, the worker, its name and input.</summary>
		internal static IEnumerable<string> Scheduled ()
		{
			lock (gate)
				return works.Where (w => !w.Finished).OrderBy (w => w.Due)
					.Select (w => $"work {(w.State == State.Blocked ? "after the work before it," : "due " + w.Due.ToLocalTime ().ToString ("yyyy-MM-dd HH:mm:ss"))}"
						+ $" {w.Request.WorkerType.Name}{(w.UniqueName != null ? " \"" + w.UniqueName + "\"" : "")}"
						+ $"{(w.Request.Interval is TimeSpan i ? " every " + i : "")}"
						+ $"{(w.Request.Constraints.RequiredNetworkType == NetworkType.Connected ? " network" : "")} input {w.Request.InputData}")
					.ToList ();
		}
	}

	/// <summary>What a worker is made with: its input.</summary>
	[Register ("androidx/work/WorkerParameters", DoNotGenerateAcw = true)]
	public sealed class WorkerParameters : Java.Lang.Object
	{
		internal WorkerParameters (Data inputData) { InputData = inputData; }

		internal WorkerParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Data InputData { get; }
	}

	[Register ("androidx/work/ListenableWorker", DoNotGenerateAcw = true)]
	public abstract class ListenableWorker : Java.Lang.Object
	{
		public ListenableWorker (Context appContext, WorkerParameters workerParams)
		{
			ApplicationContext = appContext;
			Parameters = workerParams;
		}

		protected ListenableWorker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		readonly WorkerParameters Parameters;

		public Context ApplicationContext { get; }
		public Data InputData => Parameters.InputData;

		/// <summary>A worker's outcome. As Xamarin binds it, the factories are InvokeSuccess/InvokeFailure (Success and Failure are the result classes).</summary>
		[Register ("androidx/work/ListenableWorker$Result", DoNotGenerateAcw = true)]
		public abstract class Result : Java.Lang.Object
		{
			protected Result () { }
			protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static Result InvokeSuccess () => new Success ();
			public static Result InvokeFailure () => new Failure ();

			[Register ("androidx/work/ListenableWorker$Result$Success", DoNotGenerateAcw = true)]
			public sealed class Success : Result
			{
				public Success () { }
			}

			[Register ("androidx/work/ListenableWorker$Result$Failure", DoNotGenerateAcw = true)]
			public sealed class Failure : Result
			{
				public Failure () { }
			}
		}
	}

	/// <summary>A worker whose DoWork runs on a background thread when its work is due.</summary>
	[Register ("androidx/work/Worker", DoNotGenerateAcw = true)]
	public abstract class Worker : ListenableWorker
	{
		public Worker (Context context, WorkerParameters workerParams) : base (context, workerParams) { }
		protected Worker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Result DoWork ();
	}
}
