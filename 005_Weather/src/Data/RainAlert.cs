using Android.Content;
using Com.Airbnb.Lottie;
using Android.Widget;
using Weather.General;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace Weather.Data
{
    /// <summary>
    /// Show rain intensity on maps
    /// 
    /// - Show ongoing rain / snow / drizzle
    /// - Show median number of minutes before it will rain / snow / freezedrizzle 
    /// </summary>
    public class RainAlert
    {
        /// <summary>
        /// Both values start at 0, and timestamp starts as null.
        /// </summary>
        public RainAlert()
        {
            this.rainicon = 0;
            this.minutestorain = 0;
        }

        public int rainicon { get; set; }

        public int minutestorain { get; set; }

        public string timestamp { get; set; }
    }
}
