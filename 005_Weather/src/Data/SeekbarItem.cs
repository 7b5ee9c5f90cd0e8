/*
 * Passes an id and title to BaseItem and adds nothing.
 */
using WeatherPortableLibrary.Data;

namespace Weather.Data
{
    class SeekbarItem : BaseItem
    {
        public SeekbarItem(int inId, string inTitle) : base(inId, inTitle) {
        }
    }
}
