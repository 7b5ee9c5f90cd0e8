// The phone's screen hook: a view that shows something the core views do not know (a map, a chart, an animation, a web
// page, an image Glide loaded) says in one line what it shows, and Phone.Screen () prints that line.
namespace AndroidHost
{
	public interface IScreenText
	{
		/// <summary>What the view shows, in one line (no id, no indentation: Screen adds those).</summary>
		string ScreenText { get; }
	}
}
