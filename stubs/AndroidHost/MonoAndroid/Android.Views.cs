// Stand-in for Mono.Android's Android.Views: plain types the code names.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Java.Interop;

namespace Android.Views
{
	[Register ("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
	public class ContextThemeWrapper : Android.Content.ContextWrapper
	{
		public ContextThemeWrapper () { }
		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
	public interface IMenuItem : IJavaObject, IJavaPeerable
	{
		int ItemId { get; }
	}

	[Register ("android/view/KeyEvent", DoNotGenerateAcw = true)]
	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent () { }
		protected KeyEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public abstract class LayoutInflater : Java.Lang.Object
	{
		protected LayoutInflater () { }
		protected LayoutInflater (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static LayoutInflater From (Context context) => default;

		public virtual View Inflate (int resource, ViewGroup root) => default;
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot) => default;
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public class MotionEvent : Java.Lang.Object
	{
		public MotionEvent () { }
		protected MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View () { }
		public View (Context context) { Context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public event EventHandler Click;

		public virtual Context Context { get; }
		public virtual Drawable Background { get; set; }
		public virtual float Elevation { get; set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual Java.Lang.Object Tag { get; set; }
		public virtual ViewStates Visibility { get; set; }
		public virtual IBinder WindowToken { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int MeasuredWidth { get; set; }
		public int MeasuredHeight { get; set; }

		public virtual View FindViewById (int id) => default;
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public virtual bool CanScrollHorizontally (int direction) => false;
		public virtual bool OnTouchEvent (MotionEvent e) => false;
		public virtual void ClearFocus () { }
		public bool RequestFocus () => false;
		public virtual void Invalidate () { }
		public virtual void Draw (Canvas canvas) { }
		public void Layout (int l, int t, int r, int b) { }
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) { }
		public virtual void SetBackgroundColor (Color color) { }
		public virtual void SetBackgroundResource (int resid) { }
		public virtual void SetOnScrollChangeListener (IOnScrollChangeListener l) { }

		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) { }

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			MeasuredWidth = measuredWidth;
			MeasuredHeight = measuredHeight;
		}

		[Register ("android/view/View$OnTouchListener")]
		public interface IOnTouchListener : IJavaObject, IJavaPeerable
		{
		}

		[Register ("android/view/View$OnScrollChangeListener", "", "Android.Views.View/IOnScrollChangeListenerInvoker")]
		public interface IOnScrollChangeListener : IJavaObject, IJavaPeerable
		{
			void OnScrollChange (View v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
		}

		[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
		public sealed class MeasureSpec : Java.Lang.Object
		{
			public MeasureSpec () { }
			internal MeasureSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public static int MakeMeasureSpec (int size, [GeneratedEnum] MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int) mode;
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public class ViewGroup : View
	{
		public ViewGroup () { }
		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual int ChildCount => 0;

		public virtual void AddView (View child) { }
		public virtual void AddView (View child, int index) { }
		public virtual View GetChildAt (int index) => default;
		public virtual void RemoveAllViews () { }
		public virtual void RemoveView (View view) { }
		public virtual void RemoveViewAt (int index) { }
		public virtual bool OnInterceptTouchEvent (MotionEvent ev) => false;

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams () { }
			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

			public int Width { get; set; }
			public int Height { get; set; }
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height) { }
			protected MarginLayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}
}
