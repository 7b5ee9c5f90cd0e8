// Stand-in for Mono.Android's Java.Util: the calendar (a moment in a time zone), the date and the time zone the app names.
using System;
using Android.Runtime;

namespace Java.Util
{
	/// <summary>A moment (milliseconds since 1970) read in a time zone, field by field.</summary>
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar () { }
		protected Calendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>A calendar at the current time in the zone.</summary>
		public static Calendar GetInstance (TimeZone zone) => new GregorianCalendar (zone ?? TimeZone.Default) { TimeInMillis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds () };

		public long TimeInMillis { get; set; }
		public TimeZone TimeZone { get; protected set; }

		public int Get ([GeneratedEnum] CalendarField field)
		{
			var t = TimeZoneInfo.ConvertTime (DateTimeOffset.FromUnixTimeMilliseconds (TimeInMillis), TimeZone.Info);
			return field switch {
				CalendarField.Year => t.Year,
				CalendarField.Month => t.Month - 1,
				CalendarField.DayOfMonth => t.Day,
				CalendarField.HourOfDay => t.Hour,
				CalendarField.Minute => t.Minute,
				CalendarField.Second => t.Second,
				_ => throw new ArgumentOutOfRangeException (nameof (field)),
			};
		}
	}

	[Register ("java/util/GregorianCalendar", DoNotGenerateAcw = true)]
	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar (TimeZone zone) { TimeZone = zone; }
		protected GregorianCalendar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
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

	/// <summary>A time zone: the machine's own is the phone's default.</summary>
	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object
	{
		protected TimeZone () { }
		protected TimeZone (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public static TimeZone Default { get; set; } = new Zone (TimeZoneInfo.Local);

		internal static void Reset () => Default = new Zone (TimeZoneInfo.Local);

		public string ID => Info.Id;
		internal abstract TimeZoneInfo Info { get; }

		sealed class Zone : TimeZone
		{
			public Zone (TimeZoneInfo info) { Info = info; }
			internal override TimeZoneInfo Info { get; }
		}
	}
}
