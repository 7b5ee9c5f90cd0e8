// Stand-in for Material Components (Google.Android.Material.Chip): the chip group of the city search.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Google.Android.Material.Chip
{
	[Register ("com/google/android/material/chip/ChipGroup", DoNotGenerateAcw = true)]
	public class ChipGroup : ViewGroup
	{
		public ChipGroup (Context context) : base (context) { }
		public ChipGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ChipGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void Check (int id) { }
		public virtual void SetOnCheckedChangeListener (IOnCheckedChangeListener listener) { }

		[Register ("com/google/android/material/chip/ChipGroup$OnCheckedChangeListener", "", "Google.Android.Material.Chip.ChipGroup/IOnCheckedChangeListenerInvoker")]
		public interface IOnCheckedChangeListener : IJavaObject, IJavaPeerable
		{
			void OnCheckedChanged (ChipGroup p0, int p1);
		}
	}
}
