// Stand-in for AndroidX Fragment: fragments, their manager and transactions, and the fragment pager adapter.
using System;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App
{
	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
	public class Fragment : Java.Lang.Object
	{
		public Fragment () { }
		protected Fragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public FragmentActivity Activity { get; set; }
		public Bundle Arguments { get; set; }
		public FragmentManager ChildFragmentManager { get; set; }
		public Context Context { get; set; }
		public FragmentManager FragmentManager { get; set; }
		public LayoutInflater LayoutInflater { get; set; }
		public Resources Resources => Context?.Resources;

		public string GetString (int resId) => Context.GetString (resId);

		public virtual void OnActivityResult (int requestCode, int resultCode, Intent data) { }
		public virtual void OnAttach (Context context) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => default;
		public virtual void OnDestroy () { }
		public virtual void OnDestroyView () { }
		public virtual void OnLowMemory () { }
		public virtual void OnPause () { }
		public virtual void OnResume () { }
		public virtual void OnStart () { }
		public virtual void OnStop () { }

		public void RequestPermissions (string [] permissions, int requestCode) { }
		public virtual void SetMenuVisibility (bool menuVisible) { }
		public virtual void SetTargetFragment (Fragment fragment, int requestCode) { }
		public virtual void StartActivity (Intent intent) { }
		public virtual void StartActivityForResult (Intent intent, int requestCode) { }
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Fragment
	{
		public DialogFragment () { }
		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void Show (FragmentManager manager, string tag) { }
	}

	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : AndroidX.Activity.ComponentActivity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual FragmentManager SupportFragmentManager { get; set; }
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
	public abstract class FragmentManager : Java.Lang.Object
	{
		protected FragmentManager () { }
		protected FragmentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract FragmentTransaction BeginTransaction ();
	}

	[Register ("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public abstract class FragmentTransaction : Java.Lang.Object
	{
		protected FragmentTransaction () { }
		protected FragmentTransaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Commit ();
		public virtual FragmentTransaction Hide (Fragment fragment) => this;
		public virtual FragmentTransaction Replace (int containerViewId, Fragment fragment) => this;
		public virtual FragmentTransaction Show (Fragment fragment) => this;
	}

	[Register ("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
	{
		protected FragmentPagerAdapter (FragmentManager fm) { }
		protected FragmentPagerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract Fragment GetItem (int position);
	}
}
