/*
 * Lets C# code create and configure a Java info dialog through JNI. The static _members table
 * binds this type to the Java class and is the only path used to find and call Java methods, each
 * looked up by name plus JNI signature. The public constructor creates and attaches the Java
 * object; every setter then calls the matching Java method non-virtually on that object and wraps
 * the Java reference it returns as an AwesomeInfoDialog, which allows chained calls. Strings are
 * copied into temporary Java strings that are freed after each call, and callback objects are
 * passed by handle and kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Awesomedialog.Drarelio.Awesomedialoglibrary
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']"
	[global::Android.Runtime.Register ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog", DoNotGenerateAcw=true)]
	public sealed class AwesomeInfoDialog : global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeDialogBuilder {
		/// <summary>
		/// Binds the Java class name to this managed type. Every Java call in this class resolves
		/// through this one static instance, so the class string and the method strings below must
		/// match the Java side exactly, including case, or lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog", typeof (AwesomeInfoDialog));

		/// <summary>
		/// Hides the inherited class_ref, so that asking this type for its Java class yields this
		/// subclass's class handle, read from _members, instead of the builder base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited code this class's peer-member table, so base-class calls made through
		/// JniPeerMembers look up methods on this Java class rather than on the builder's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and this managed type to the
		/// Java.Interop runtime; both come from _members, which keeps them in step with the class
		/// name above.
		/// </summary>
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
		/// Wraps a Java object that already exists without creating another; transfer decides
		/// whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		internal AwesomeInfoDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/constructor[@name='AwesomeInfoDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AwesomeInfoDialog (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// constructor returns rather than create a second Java object for the same managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for the single Context parameter; a null context goes to Java as a null
				// reference, IntPtr.Zero.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance allocates the Java object for the (Context) constructor,
				// using GetType() so the runtime type is the one created. SetHandle adopts the
				// returned local reference, and FinishCreateInstance then runs the constructor on
				// it. SetHandle must stay between the two calls, because FinishCreateInstance
				// works on this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context reachable until the Java call has returned, so its
				// Java peer cannot be collected while Java still holds the handle passed in.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Asks Java's getLayout() for its int through a virtual invocation, so the most derived
		/// Java implementation answers; the value is returned as is, with no check on this side.
		/// </summary>
		protected override unsafe int Layout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='getLayout' and count(parameter)=0]"
			[Register ("getLayout", "()I", "")]
			get {
				try {
					 var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("getLayout.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setDialogBodyBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDialogBodyBackgroundColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetDialogBodyBackgroundColor (int color)
		{
			// InvokeNonvirtualObjectMethod runs this Java class's own setter even if a Java
			// subclass overrides it; color travels as a plain JNI int with no conversion or range
			// check.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setDialogBodyBackgroundColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				// GetObject wraps the Java reference returned by the setter and takes over its
				// local reference, so the caller has nothing to free. The trailing ! only silences
				// the nullable warning and does not check that Java returned a non-null object.
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNegativeButtonClick' and count(parameter)=1 and parameter[1][@type='com.awesomedialog.drarelio.awesomedialoglibrary.interfaces.Closure']]"
		[Register ("setNegativeButtonClick", "(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog? SetNegativeButtonClick (global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces.IClosure? selectedNo)
		{
			// selectedNo is cast to Java.Lang.Object to get its handle. An IClosure implementation
			// that does not derive from Java.Lang.Object therefore throws InvalidCastException
			// here, before Java is called. A null callback is passed as a null reference.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (selectedNo == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedNo).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNegativeButtonClick.(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				// Unlike the int and string setters, the callback setters return the wrapper
				// without !, matching their nullable return type, so callers chaining on them must
				// handle null.
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the callback's managed object alive until the Java call returns, so the
				// handle read above stays valid for the whole call.
				GC.KeepAlive (selectedNo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNegativeButtonText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setNegativeButtonText", "(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetNegativeButtonText (string text, bool allCaps)
		{
			// The temporary Java string is created before try. If NewString throws, there is
			// nothing yet to delete; once it succeeds, the finally block releases it on every
			// path.
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				// Arguments follow the Java parameter order: slot 0 is the string reference and
				// slot 1 is the allCaps flag as a JNI boolean. For example,
				// SetNegativeButtonText("No", true) sends a new Java string holding No, followed
				// by true.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (allCaps);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNegativeButtonText.(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the local reference to the temporary string even if the call throws, so
				// repeated calls do not pile up local references; if Java keeps the text, it holds
				// its own reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNegativeButtonTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNegativeButtonTextColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetNegativeButtonTextColor (int textColor)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textColor);
				// textColor is forwarded unchanged, using the same non-virtual call and wrap as
				// the other int setters.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNegativeButtonTextColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNegativeButtonbackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNegativeButtonbackgroundColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetNegativeButtonbackgroundColor (int buttonBackground)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// buttonBackground is sent as a 32-bit int exactly as given. Colors with a high
				// alpha byte are negative here: unchecked((int)0xFF336699) equals -13408615 and
				// still reaches Java intact.
				__args [0] = new JniArgumentValue (buttonBackground);
				// The lookup string keeps the lowercase b of the Java method name
				// setNegativeButtonbackgroundColor; changing the case here alone would make the
				// lookup fail.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNegativeButtonbackgroundColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNeutralButtonClick' and count(parameter)=1 and parameter[1][@type='com.awesomedialog.drarelio.awesomedialoglibrary.interfaces.Closure']]"
		[Register ("setNeutralButtonClick", "(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog? SetNeutralButtonClick (global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces.IClosure? selectedNeutral)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The same cast rule as the negative-button callback applies: the IClosure must
				// also be a Java.Lang.Object, otherwise the cast throws before any JNI call.
				__args [0] = new JniArgumentValue (selectedNeutral == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedNeutral).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNeutralButtonClick.(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (selectedNeutral);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNeutralButtonText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setNeutralButtonText", "(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetNeutralButtonText (string text, bool allCaps)
		{
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				// Same two-slot layout as SetNegativeButtonText, string first and allCaps second;
				// swapping them would not match the (Ljava/lang/String;Z) signature.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (allCaps);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNeutralButtonText.(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNeutralButtonTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNeutralButtonTextColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetNeutralButtonTextColor (int textColor)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textColor);
				// Before the dot is the Java method name and after it the JNI signature: one int
				// in, an AwesomeInfoDialog out.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNeutralButtonTextColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setNeutralButtonbackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNeutralButtonbackgroundColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetNeutralButtonbackgroundColor (int buttonBackground)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (buttonBackground);
				// As with the other background setters, the Java name is
				// setNeutralButtonbackgroundColor with a lowercase b, and the string must keep it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setNeutralButtonbackgroundColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setPositiveButtonClick' and count(parameter)=1 and parameter[1][@type='com.awesomedialog.drarelio.awesomedialoglibrary.interfaces.Closure']]"
		[Register ("setPositiveButtonClick", "(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog? SetPositiveButtonClick (global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces.IClosure? selectedYes)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// selectedYes follows the same rule as the other callbacks: null becomes a null
				// Java reference, and any non-null value must be a Java.Lang.Object.
				__args [0] = new JniArgumentValue (selectedYes == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedYes).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setPositiveButtonClick.(Lcom/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure;)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				// The result may be null, as the nullable return type allows; nothing checks it
				// here.
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (selectedYes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setPositiveButtonText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setPositiveButtonText", "(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetPositiveButtonText (string text, bool allCaps)
		{
			// Copies text into a new Java string local reference for the positive button; the
			// finally block below releases it.
			var native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (allCaps);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setPositiveButtonText.(Ljava/lang/String;Z)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setPositiveButtonTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPositiveButtonTextColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetPositiveButtonTextColor (int textColor)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (textColor);
				// Forwarded as is; the returned wrapper lets calls chain, for example
				// SetPositiveButtonTextColor(c).SetPositiveButtonbackgroundColor(b).
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setPositiveButtonTextColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary']/class[@name='AwesomeInfoDialog']/method[@name='setPositiveButtonbackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPositiveButtonbackgroundColor", "(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", "")]
		public unsafe global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog SetPositiveButtonbackgroundColor (int buttonBackground)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (buttonBackground);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setPositiveButtonbackgroundColor.(I)Lcom/awesomedialog/drarelio/awesomedialoglibrary/AwesomeInfoDialog;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Awesomedialog.Drarelio.Awesomedialoglibrary.AwesomeInfoDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
