using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Awesomedialog.Drarelio.Awesomedialoglibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeDialogBuilder']"
	[global::Android.Runtime.Register ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder", DoNotGenerateAcw=true)]
	public abstract class AwesomeDialogBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class and method IDs of the Java base class. The setters below are
		/// declared on it, so their "name.(signature)" keys return the base type, as Java erases
		/// the builder's type parameter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder", typeof (AwesomeDialogBuilder));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AwesomeDialogBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The layout resource of the dialog. Each dialog type binds its own Java getLayout.
		/// </summary>
		protected abstract int Layout {
			[Register ("getLayout", "()I", "GetGetLayoutHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeDialogBuilder']/method[@name='setCancelable' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCancelable", "(Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder SetCancelable (bool cancelable)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cancelable);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setCancelable.(Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeDialogBuilder']/method[@name='setColoredCircle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColoredCircle", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder SetColoredCircle (int dialogColor)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A colour resource id, resolved on the Java side.
				__args [0] = new JniArgumentValue (dialogColor);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setColoredCircle.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeDialogBuilder']/method[@name='setDialogIconAndColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setDialogIconAndColor", "(II)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder SetDialogIconAndColor (int icon, int iconColor)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A drawable resource id, then the colour resource id it is tinted with.
				__args [0] = new JniArgumentValue (icon);
				__args [1] = new JniArgumentValue (iconColor);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setDialogIconAndColor.(II)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeDialogBuilder']/method[@name='setMessage' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMessage", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder SetMessage (int message)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A string resource id; Java reads the text through the dialog's context.
				__args [0] = new JniArgumentValue (message);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setMessage.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeDialogBuilder']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTitle", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder SetTitle (int title)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (title);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setTitle.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeDialogBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeDialogBuilder']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()Landroid/app/Dialog;", "")]
		public unsafe global::Android.App.Dialog Show ()
		{
			try {
				// Java builds the dialog from everything set so far and shows it at once.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("show.()Landroid/app/Dialog;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
	}
}
