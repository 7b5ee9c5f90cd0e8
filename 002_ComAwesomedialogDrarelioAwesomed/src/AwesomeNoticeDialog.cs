/*
 * Lets C# code create and style, through JNI, a Java notice dialog whose setters address a single
 * button. The static _members table resolves the Java class and each of its methods by name and
 * signature. The Context constructor attaches the Java object; each setter then calls its Java
 * method non-virtually and wraps the returned reference as an AwesomeNoticeDialog so that calls
 * chain. Button text crosses as a temporary Java string that is freed after the call, and the
 * click callback crosses by handle and is kept alive for the duration of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Awesomedialog.Drarelio.Awesomedialoglibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']"
	[global::Android.Runtime.Register ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog", DoNotGenerateAcw=true)]
	public sealed class AwesomeNoticeDialog : global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder {
		/// <summary>
		/// Static peer-member table for the notice dialog's Java class; every lookup in this class
		/// goes through it, so its class string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog", typeof (AwesomeNoticeDialog));

		/// <summary>
		/// Replaces the inherited class_ref with this Java class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's table, so inherited code resolves methods against the notice dialog
		/// class.
		/// </summary>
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
		/// Adopts an existing Java object under the given ownership instead of creating one.
		/// </summary>
		internal AwesomeNoticeDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']/constructor[@name='AwesomeNoticeDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AwesomeNoticeDialog (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so one managed peer never
			// gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object, attaches its local reference with SetHandle, then runs
				// the (Context) constructor; FinishCreateInstance relies on the handle set just
				// before it.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// context must stay reachable until Java has used its handle.
				GC.KeepAlive (context);
			}
		}

		protected override unsafe int Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']/method[@name='getLayout' and count(parameter)=0]"
			[Register ("getLayout", "()I", "")]
			get {
				try {
					 // Virtual call to Java getLayout(), so any Java override supplies the int,
					 // which is returned unchanged.
					 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getLayout.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']/method[@name='setButtonBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setButtonBackgroundColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog SetButtonBackgroundColor (int buttonBackground)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (buttonBackground);
				// Non-virtual call: this Java class's setButtonBackgroundColor runs even if a
				// subclass overrides it, and the int is passed as given.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setButtonBackgroundColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']/method[@name='setButtonText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setButtonText", "(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog SetButtonText (string text, bool allCaps)
		{
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				// Slot 0 holds the Java string made from text and slot 1 holds allCaps;
				// SetButtonText("OK", false) sends a new string OK, then false.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (allCaps);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setButtonText.(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the temporary Java string on success and on exception alike.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']/method[@name='setButtonTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setButtonTextColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog SetButtonTextColor (int textColor)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textColor);
				// textColor crosses as a raw int, with no conversion on this side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setButtonTextColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']/method[@name='setDialogBodyBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDialogBodyBackgroundColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog SetDialogBodyBackgroundColor (int color)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setDialogBodyBackgroundColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", this, __args);
				// The ! asserts a non-null result without any runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeNoticeDialog']/method[@name='setNoticeButtonClick' and count(parameter)=1 and parameter[1][@type='com.awesomedialog.drarelio.awesomedialoglibrary.interfaces.Closure']]"
		[Register ("setNoticeButtonClick", "(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog? SetNoticeButtonClick (global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces.IClosure? selecteOk)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// selecteOk must be a Java.Lang.Object to yield a handle; any other IClosure
				// implementation makes the cast throw InvalidCastException. Null is sent as a null
				// reference.
				__args [0] = new JniArgumentValue (selecteOk == null ? IntPtr.Zero : ((global::Java.Lang.Object) selecteOk).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNoticeButtonClick.(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeNoticeDialog;", this, __args);
				// The result is nullable and returned without !.
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeNoticeDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the callback alive until the Java call returns.
				GC.KeepAlive (selecteOk);
			}
		}

	}
}
