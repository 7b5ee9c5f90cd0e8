// Stand-in for Glide (Bumptech.Glide.Request.Transition): the transition a target is given with its resource (none
// here: resources arrive without an animation).
using Android.Runtime;
using Java.Interop;

namespace Bumptech.Glide.Request.Transition
{
	[Register ("com/bumptech/glide/request/transition/Transition", "", "Bumptech.Glide.Request.Transition.ITransitionInvoker")]
	public interface ITransition : IJavaObject, IJavaPeerable
	{
	}
}
