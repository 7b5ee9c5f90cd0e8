// Stand-in for Mono.Android's Java.Lang.Annotation: plain types the code names.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang.Annotation
{
	[Register ("java/lang/annotation/Annotation")]
	public interface IAnnotation : IJavaObject, IJavaPeerable
	{
	}
}
