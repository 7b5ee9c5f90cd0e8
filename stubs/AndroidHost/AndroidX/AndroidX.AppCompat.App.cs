// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.App): the app's activity base with its tool-bar action bar, and
// AppCompat's dialogs and alert dialogs (shown over the screen like Android.App's).
using System;
using System.Collections.Generic;
using Android.App;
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

		public abstract string Title { get; set; }
		public abstract bool IsShowing { get; }

		public abstract void SetDisplayHomeAsUpEnabled (bool showHomeAsUp);
		public abstract void Hide ();
		public abstract void Show ();
	}

	/// <summary>The action bar a tool bar plays: its title, and the Up button, which hands Android.Resource.Id.Home to OnOptionsItemSelected.</summary>
	sealed class ToolbarActionBar : ActionBar
	{
		readonly Android.App.Activity activity;
		readonly Toolbar toolbar;

		public ToolbarActionBar (Android.App.Activity activity, Toolbar toolbar)
		{
			this.activity = activity;
			this.toolbar = toolbar;
		}

		public override string Title {
			get => toolbar.Title;
			set => toolbar.Title = value;
		}

		public override bool IsShowing => toolbar.Visibility == ViewStates.Visible;

		public override void SetDisplayHomeAsUpEnabled (bool showHomeAsUp)
			=> toolbar.SetNavigationUp (showHomeAsUp ? () => activity.OnOptionsItemSelected (new Android.Views.MenuItem (Android.Resource.Id.Home)) : null);

		public override void Hide () => toolbar.Visibility = ViewStates.Gone;
		public override void Show () => toolbar.Visibility = ViewStates.Visible;
	}

	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
	{
		ActionBar actionBar;

		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>The action bar set with SetSupportActionBar (the phone's theme has no action bar of its own).</summary>
		public virtual ActionBar SupportActionBar => actionBar;

		public virtual void SetSupportActionBar (Toolbar toolbar)
		{
			actionBar = toolbar == null ? null : new ToolbarActionBar (this, toolbar);
			if (toolbar != null)
				toolbar.Title ??= Title;
		}

		/// <summary>The title, shown by the action bar.</summary>
		public override string Title {
			get => base.Title;
			set {
				base.Title = value;
				if (actionBar != null)
					actionBar.Title = value;
			}
		}
	}

	[Register ("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw = true)]
	public class AppCompatDialog : Android.App.Dialog
	{
		public AppCompatDialog (Context context) : base (context) { }
		protected AppCompatDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("androidx/appcompat/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
	public class AppCompatDialogFragment : AndroidX.Fragment.App.DialogFragment
	{
		public AppCompatDialogFragment () { }
		protected AppCompatDialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// This stub builds the dialog from the context alone, with no theme; AppCompat's
		/// AppCompatDialogFragment passes the fragment's theme as well.
		/// </summary>
		public override Android.App.Dialog OnCreateDialog (Android.OS.Bundle savedInstanceState) => new AppCompatDialog (RequireContext ());
	}

	/// <summary>AppCompat's alert dialog: title, message, items, a view of the app's and two buttons (see AlertParams).</summary>
	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
	public class AlertDialog : AppCompatDialog
	{
		internal AlertParams P { get; }

		internal AlertDialog (AlertParams p) : base (p.Context) => P = p;
		protected AlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected override void OnCreate (Android.OS.Bundle savedInstanceState) => P.Build (this);

		[Register ("androidx/appcompat/app/AlertDialog$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly AlertParams p;

			public Builder (Context context) { p = new AlertParams (context); }
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public Context Context => p.Context;

			/// <summary>
			/// Every dialog this builder creates shares the builder's one parameter set, and
			/// AlertDialog applies it only in OnCreate. So setters called after Create still change
			/// dialogs that are not yet shown. AppCompat instead applies the parameters to the
			/// dialog inside Create.
			/// </summary>
			public virtual AlertDialog Create () => new AlertDialog (p);

			public virtual AlertDialog Show ()
			{
				var dialog = Create ();
				dialog.Show ();
				return dialog;
			}

			public virtual Builder SetTitle (string title) { p.Title = title; return this; }
			public virtual Builder SetTitle (int titleId) { p.Title = Context.GetString (titleId); return this; }
			public virtual Builder SetMessage (string message) { p.Message = message; return this; }
			public virtual Builder SetMessage (int messageId) { p.Message = Context.GetString (messageId); return this; }
			public virtual Builder SetView (View view) { p.View = view; return this; }
			public virtual Builder SetItems (string [] items, EventHandler<DialogClickEventArgs> handler) { p.SetItems (items, -1, false, handler); return this; }
			public virtual Builder SetSingleChoiceItems (string [] items, int checkedItem, EventHandler<DialogClickEventArgs> handler) { p.SetItems (items, checkedItem, true, handler); return this; }
			public virtual Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { p.SetButton (DialogButtonType.Positive, text, handler); return this; }
			public virtual Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler) => SetPositiveButton (Context.GetString (textId), handler);
			public virtual Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { p.SetButton (DialogButtonType.Negative, text, handler); return this; }
		}
	}
}
