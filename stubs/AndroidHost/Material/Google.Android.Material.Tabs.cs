// Stand-in for Material Components (Google.Android.Material.Tabs): the tab strip and its link to a view pager.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using AndroidX.ViewPager2.Widget;
using Java.Interop;

namespace Google.Android.Material.Tabs
{
	[Register ("com/google/android/material/tabs/TabLayout", DoNotGenerateAcw = true)]
	public class TabLayout : HorizontalScrollView
	{
		public TabLayout (Context context) : base (context) { }
		public TabLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected TabLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual void SetupWithViewPager (ViewPager viewPager) { }

		[Register ("com/google/android/material/tabs/TabLayout$Tab", DoNotGenerateAcw = true)]
		public class Tab : Java.Lang.Object
		{
			public Tab () { }
			protected Tab (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("com/google/android/material/tabs/TabLayoutMediator", DoNotGenerateAcw = true)]
	public sealed class TabLayoutMediator : Java.Lang.Object
	{
		public TabLayoutMediator (TabLayout tabLayout, ViewPager2 viewPager, ITabConfigurationStrategy tabConfigurationStrategy) { }
		internal TabLayoutMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public void Attach () { }

		[Register ("com/google/android/material/tabs/TabLayoutMediator$TabConfigurationStrategy", "", "Google.Android.Material.Tabs.TabLayoutMediator/ITabConfigurationStrategyInvoker")]
		public interface ITabConfigurationStrategy : IJavaObject, IJavaPeerable
		{
			void OnConfigureTab (TabLayout.Tab tab, int position);
		}
	}
}
