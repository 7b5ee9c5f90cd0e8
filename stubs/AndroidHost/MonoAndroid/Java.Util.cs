// Stand-in for Mono.Android's Java.Util: the calendar, date and time zone the app names.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar () { }
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static Calendar GetInstance (TimeZone zone) => default;

		public long TimeInMillis { get; set; }

		public int Get ([GeneratedEnum] CalendarField field) => 0;
	}

	public enum CalendarField
	{
		Year = 1,
		Month = 2,
		DayOfMonth = 5,
		HourOfDay = 11,
		Minute = 12,
		Second = 13,
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date () { Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (); }
		public Date (long date) { Time = date; }
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual long Time { get; set; }
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object
	{
		protected TimeZone () { }
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static TimeZone Default { get; set; }
	}
}
