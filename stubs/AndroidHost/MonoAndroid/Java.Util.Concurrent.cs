// Stand-in for Mono.Android's Java.Util.Concurrent: a namespace the app only imports.
using Android.Runtime;
using Java.Interop;

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject, IJavaPeerable
	{
		void Execute (Java.Lang.IRunnable command);
	}
}
