using Android.App;
using Android.Appwidget;
using Android.Content;

namespace Weather.Widgets
{
    /// <summary>
    /// The 4x1 widget with a large clock and the current weather (style Widget_4x1_SimpleTime).
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgetsimple", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget4_1simpleprovider")]
    public class AppWidget4x1 : BaseWidgetProvider
    {
    }
}
