// Stand-in for Mono.Android's Android.Text: spannable text and the text-changed event's arguments.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
	public enum SpanTypes
	{
		ExclusiveExclusive = 33,
	}

	[Register ("android/text/SpannableString", DoNotGenerateAcw = true)]
	public class SpannableString : Java.Lang.Object, ICharSequence
	{
		public SpannableString (string source) { Source = source; }
		protected SpannableString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public string Source { get; }

		/// <summary>
		/// Empty here, so the text keeps no spans; Android stores each span with its range and
		/// flags.
		/// </summary>
		public void SetSpan (Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags) { }

		public override string ToString () => Source;
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text, int start, int before, int after)
		{
			Text = text;
			Start = start;
			BeforeCount = before;
			AfterCount = after;
		}

		public IEnumerable<char> Text { get; }
		public int Start { get; }
		public int BeforeCount { get; }
		public int AfterCount { get; }
	}
}
