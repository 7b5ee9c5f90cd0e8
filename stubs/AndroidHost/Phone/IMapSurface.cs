// The phone's map hook: the launcher's and tests' map taps reach the map view (the Mapbox MapView stand-in) through this.
namespace AndroidHost
{
	public interface IMapSurface
	{
		/// <summary>A tap (or a long press) on the map at this point, as the user's finger would give it.</summary>
		void Tap (double latitude, double longitude, bool longPress);
	}
}
