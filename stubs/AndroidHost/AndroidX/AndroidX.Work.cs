// Stand-in for AndroidX WorkManager: background work requests and the manager that keeps them.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Work
{
	[Register ("androidx/work/Constraints", DoNotGenerateAcw = true)]
	public sealed class Constraints : Java.Lang.Object
	{
		public Constraints () { }
		internal Constraints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/work/Constraints$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Constraints Build () => new Constraints ();
			public Builder SetRequiredNetworkType (NetworkType networkType) => this;
		}
	}

	[Register ("androidx/work/Data", DoNotGenerateAcw = true)]
	public sealed class Data : Java.Lang.Object
	{
		public Data () { }
		internal Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/work/Data$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Data Build () => new Data ();
			public Builder PutBoolean (string key, bool value) => this;
			public Builder PutInt (string key, int value) => this;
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
		public static NetworkType Connected { get; } = new NetworkType ("CONNECTED", 1);
	}

	[Register ("androidx/work/Operation", "", "AndroidX.Work.IOperationInvoker")]
	public interface IOperation : IJavaObject, IJavaPeerable
	{
	}

	[Register ("androidx/work/WorkRequest", DoNotGenerateAcw = true)]
	public abstract class WorkRequest : Java.Lang.Object
	{
		protected WorkRequest () { }
		protected WorkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/work/WorkRequest$Builder", DoNotGenerateAcw = true)]
		public abstract class Builder : Java.Lang.Object
		{
			protected Builder () { }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("androidx/work/OneTimeWorkRequest", DoNotGenerateAcw = true)]
	public sealed class OneTimeWorkRequest : WorkRequest
	{
		public OneTimeWorkRequest () { }
		internal OneTimeWorkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/work/OneTimeWorkRequest$Builder", DoNotGenerateAcw = true)]
		public new sealed class Builder : WorkRequest.Builder
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static Builder From<TWorker> () => new Builder ();

			public OneTimeWorkRequest Build () => new OneTimeWorkRequest ();
			public Builder SetConstraints (Constraints constraints) => this;
			public Builder SetInitialDelay (TimeSpan duration) => this;
			public Builder SetInputData (Data inputData) => this;
		}
	}

	[Register ("androidx/work/PeriodicWorkRequest", DoNotGenerateAcw = true)]
	public sealed class PeriodicWorkRequest : WorkRequest
	{
		public PeriodicWorkRequest () { }
		internal PeriodicWorkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/work/PeriodicWorkRequest$Builder", DoNotGenerateAcw = true)]
		public new sealed class Builder : WorkRequest.Builder
		{
			public Builder () { }
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static Builder From<TWorker> (TimeSpan repeatInterval) => new Builder ();

			public PeriodicWorkRequest Build () => new PeriodicWorkRequest ();
			public Builder SetConstraints (Constraints constraints) => this;
		}
	}

	[Register ("androidx/work/WorkManager", DoNotGenerateAcw = true)]
	public abstract class WorkManager : Java.Lang.Object
	{
		protected WorkManager () { }
		protected WorkManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static WorkManager GetInstance (Context context) => default;

		public abstract IOperation EnqueueUniquePeriodicWork (string uniqueWorkName, ExistingPeriodicWorkPolicy existingPeriodicWorkPolicy, PeriodicWorkRequest periodicWork);
		public abstract IOperation EnqueueUniqueWork (string uniqueWorkName, ExistingWorkPolicy existingWorkPolicy, OneTimeWorkRequest work);
	}
}
