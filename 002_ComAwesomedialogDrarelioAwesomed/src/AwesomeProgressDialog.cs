/*
 * Lets C# code create a Java progress dialog through JNI and set two colors on it. The static
 * _members table binds the type to its Java class and resolves each method by name and JNI
 * signature. The Context constructor attaches the Java object that both setters act on; each
 * setter calls its Java method non-virtually and wraps the returned reference, so the two calls
 * can be chained.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Awesomedialog.Drarelio.Awesomedialoglibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeProgressDialog']"
	[global::Android.Runtime.Register ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeProgressDialog", DoNotGenerateAcw=true)]
	public sealed class AwesomeProgressDialog : global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder {
		/// <summary>
		/// Single static table through which every Java lookup in this class is made; its class
		/// string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeProgressDialog", typeof (AwesomeProgressDialog));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object handle under the given ownership, without constructing a
		/// new one.
		/// </summary>
		internal AwesomeProgressDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeProgressDialog']/constructor[@name='AwesomeProgressDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AwesomeProgressDialog (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java object already exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Allocates the Java object, adopts its local reference, then runs the (Context)
				// constructor, in that order, since the last step uses this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive for the whole JNI call.
				GC.KeepAlive (context);
			}
		}

		protected override unsafe int Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeProgressDialog']/method[@name='getLayout' and count(parameter)=0]"
			[Register ("getLayout", "()I", "")]
			get {
				try {
					 // Virtual call, so the most derived Java getLayout() supplies the int
					 // returned here.
					 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getLayout.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeProgressDialog']/method[@name='setDialogBodyBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDialogBodyBackgroundColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeProgressDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeProgressDialog SetDialogBodyBackgroundColor (int color)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				// Calls this Java class's own setter, bypassing subclass overrides, and passes
				// color as a plain int.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setDialogBodyBackgroundColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeProgressDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeProgressDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeProgressDialog']/method[@name='setProgressBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setProgressBarColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeProgressDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeProgressDialog SetProgressBarColor (int color)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				// color is forwarded as a raw int;
				// SetDialogBodyBackgroundColor(a).SetProgressBarColor(b) chains because each call
				// returns the wrapped Java result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setProgressBarColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeProgressDialog;", this, __args);
				// GetObject takes over the returned local reference; the ! does not check for
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeProgressDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
