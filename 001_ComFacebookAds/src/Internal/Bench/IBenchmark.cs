/*
 * Binds a Java annotation type as an interface that extends IAnnotation. Its two elements,
 * FailAtMillis and WarnAtMillis, appear as parameterless methods returning int, because Java
 * annotation elements are methods.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Facebook.Ads.Internal.Bench {
	[global::Android.Runtime.Register ("com/facebook/ads/internal/bench/Benchmark", "", "Com.Facebook.Ads.Internal.Bench.IBenchmarkInvoker")]
	public interface IBenchmark : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("failAtMillis", "()I", "GetFailAtMillisHandler:Com.Facebook.Ads.Internal.Bench.IBenchmarkInvoker, FacebookAdsLib")]
		int FailAtMillis ();

		[global::Android.Runtime.Register ("warnAtMillis", "()I", "GetWarnAtMillisHandler:Com.Facebook.Ads.Internal.Bench.IBenchmarkInvoker, FacebookAdsLib")]
		int WarnAtMillis ();
	}
}
