// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.App): the app's activity base, its action bar and alert dialogs.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.Widget;

namespace AndroidX.AppCompat.App
{
	[Register ("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
	public abstract class ActionBar : Java.Lang.Object
	{
		protected ActionBar () { }
		protected ActionBar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract void SetDisplayHomeAsUpEnabled (bool showHomeAsUp);
	}

	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual ActionBar SupportActionBar { get; set; }

		public virtual void SetSupportActionBar (Toolbar toolbar) { }
	}

	[Register ("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw = true)]
	public class AppCompatDialog : Android.App.Dialog
	{
		public AppCompatDialog (Context context) : base (context) { }
		protected AppCompatDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : AppCompatDialog
	{
		protected AlertDialog (Context context) : base (context) { }
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("androidx/appcompat/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			public Builder (Context context) { Context = context; }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Context Context { get; }

			public virtual AlertDialog Create () => new AlertDialog (Context);
			public virtual Builder SetMessage (string message) => this;
			public virtual Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) => this;
			public virtual Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) => this;
			public virtual Builder SetTitle (string title) => this;
			public virtual Builder SetView (View view) => this;
		}
	}
}
