// Stand-in for Mono.Android's Android.Animation: the value animator the app's arc view uses.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract class Animator : Java.Lang.Object
	{
		protected Animator () { }
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void Start () { }
		public virtual void Cancel () { }
	}

	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public class ValueAnimator : Animator
	{
		public ValueAnimator () { }
		protected ValueAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Java.Lang.Object AnimatedValue { get; set; }

		/// <summary>
		/// The values are ignored here, unlike Android, which animates between them.
		/// </summary>
		public static ValueAnimator OfFloat (params float [] values) => new ValueAnimator ();

		public void AddUpdateListener (IAnimatorUpdateListener listener) { }
		public virtual ValueAnimator SetDuration (long duration) => this;
		public virtual void SetObjectValues (params Java.Lang.Object [] values) { }
		public virtual void SetTarget (Java.Lang.Object target) { }
		/// <summary>
		/// Nothing runs and no listener is called, unlike Android's per-frame OnAnimationUpdate.
		/// </summary>
		public override void Start () { }

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", "", "Android.Animation.ValueAnimator/IAnimatorUpdateListenerInvoker")]
		public interface IAnimatorUpdateListener : IJavaObject, IJavaPeerable
		{
			void OnAnimationUpdate (ValueAnimator animation);
		}
	}
}
