using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary.interfaces']/interface[@name='Closure']"
	/// <summary>
	/// The action behind a dialog button. Java calls exec when the button is tapped, so a managed
	/// implementation must be a Java.Lang.Object for Java to reach it.
	/// </summary>
	[Register ("com/awesomedialog/drarelio/awesomedialoglibrary/interfaces/Closure", "", "Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces.IClosureInvoker")]
	public partial interface IClosure : IJavaObject, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.awesomedialog.drarelio.awesomedialoglibrary.interfaces']/interface[@name='Closure']/method[@name='exec' and count(parameter)=0]"
		[Register ("exec", "()V", "GetExecHandler:Com.Awesomedialog.Drarelio.Awesomedialoglibrary.Interfaces.IClosureInvoker, AwesomeDialogLib")]
		void Exec ();
	}
}
