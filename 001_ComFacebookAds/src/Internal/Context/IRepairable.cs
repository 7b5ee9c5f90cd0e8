/*
 * Binds a Java interface with one void Repair call that passes a Java Throwable to the
 * implementation. The parameter type is Java.Lang.Throwable, not a .NET exception.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Context {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/context/Repairable", "", "Com.Facebook.Ads.Internal.Context.IRepairableInvoker")]
	public interface IRepairable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("repair", "(Ljava/lang/Throwable;)V", "GetRepair_Ljava_lang_Throwable_Handler:Com.Facebook.Ads.Internal.Context.IRepairableInvoker, FacebookAdsLib")]
		void Repair (global::Java.Lang.Throwable p0);
	}
}
