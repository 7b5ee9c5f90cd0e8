// Stand-in for Material Components (Google.Android.Material.Chip): chips that keep their checked state, and the chip
// group of the city search, which keeps one chip checked at a time (single selection) and tells its listener.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using AndroidX.AppCompat.Widget;
using Java.Interop;

namespace Google.Android.Material.Chip
{
	/// <summary>A checkable chip: a tap toggles it.</summary>
	[Register ("com/google/android/material/chip/Chip", DoNotGenerateAcw = true)]
	public class Chip : AppCompatCheckBox
	{
		public Chip (Context context) : base (context) { }
		public Chip (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Chip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>
	/// Chips of which one is checked at a time: checking a chip unchecks the one checked before, and the listener hears
	/// the checked chip's id (NoId when none is left checked). Check (id) does as Material's does.
	/// </summary>
	[Register ("com/google/android/material/chip/ChipGroup", DoNotGenerateAcw = true)]
	public class ChipGroup : ViewGroup
	{
		IOnCheckedChangeListener listener;
		bool protect;

		public ChipGroup (Context context) : base (context) { }
		public ChipGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ChipGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int CheckedChipId { get; private set; } = NoId;

		public virtual void SetOnCheckedChangeListener (IOnCheckedChangeListener listener) => this.listener = listener;

		public override void AddView (View child, int index)
		{
			base.AddView (child, index);
			if (!(child is Chip chip))
				return;
			if (chip.Id == NoId)
				chip.Id = GenerateViewId ();
			chip.CheckedChange += (s, e) => {
				if (protect)
					return;
				if (e.IsChecked) {
					if (CheckedChipId != NoId && CheckedChipId != chip.Id)
						SetChecked (CheckedChipId, false);
					SetCheckedId (chip.Id);
				} else if (CheckedChipId == chip.Id)
					SetCheckedId (NoId);
			};
			if (chip.Checked) {
				if (CheckedChipId != NoId)
					SetChecked (CheckedChipId, false);
				SetCheckedId (chip.Id);
			}
		}

		public virtual void Check (int id)
		{
			if (id == CheckedChipId)
				return;
			if (CheckedChipId != NoId)
				SetChecked (CheckedChipId, false);
			if (id != NoId)
				SetChecked (id, true);
			SetCheckedId (id);
		}

		public void ClearCheck () => Check (NoId);

		void SetChecked (int id, bool isChecked)
		{
			if (FindViewById (id) is Chip chip) {
				protect = true;
				chip.Checked = isChecked;
				protect = false;
			}
		}

		void SetCheckedId (int id)
		{
			CheckedChipId = id;
			listener?.OnCheckedChanged (this, id);
		}

		[Register ("com/google/android/material/chip/ChipGroup$OnCheckedChangeListener", "", "Google.Android.Material.Chip.ChipGroup/IOnCheckedChangeListenerInvoker")]
		public interface IOnCheckedChangeListener : IJavaObject, IJavaPeerable
		{
			void OnCheckedChanged (ChipGroup p0, int p1);
		}
	}
}
