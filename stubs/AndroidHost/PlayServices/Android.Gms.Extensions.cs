// Stand-in for Google Play services Tasks (Android.Gms.Extensions): awaiting a Java task from C#.
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Android.Gms.Extensions
{
	public static class TasksExtensions
	{
		/// <summary>Lets `await` take an Android.Gms.Tasks.Task: the result is the task's Java result, a failed task throws its exception.</summary>
		public static TaskAwaiter<Java.Lang.Object> GetAwaiter (this Android.Gms.Tasks.Task task)
			=> (task.IsSuccessful ? Task.FromResult (task.Result) : Task.FromException<Java.Lang.Object> (task.Exception)).GetAwaiter ();
	}
}
