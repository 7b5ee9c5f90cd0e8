using Android.App;
using Android.Appwidget;
using Android.Content;

namespace Weather.Widgets
{
    /// <summary>
    /// The 2x2 widget with the latest rain radar image of the city (style Widget_2x2_Rain). Its
    /// refresh button sends ForeceUpdateAndCheckServer to this class.
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgetrain", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget2x2rainprovider")]
    public class AppWidget2x2Rain : BaseWidgetProvider
    {
    }
}
