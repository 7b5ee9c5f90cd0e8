using Android.App;
using Android.Appwidget;
using Android.Content;

namespace Weather.Widgets
{
    /// <summary>
    /// The 4x1 widget with the current weather and the next four day parts (style
    /// Widget_4x1_ForecastDaytime).
    /// </summary>
    [BroadcastReceiver(Label = "@string/widgetdaytime", Exported = true)]

    [IntentFilter(new[] { AppWidgetManager.ActionAppwidgetUpdate, Intent.ActionBootCompleted, Intent.ActionLockedBootCompleted, "android.intent.action.QUICKBOOT_POWERON", AppWidgetManager.ActionAppwidgetEnabled, AppWidgetManager.ActionAppwidgetDeleted, "nl.norrenex.weather.UpdateAndCheckServer", "nl.norrenex.weather.ForeceUpdateAndCheckServer" })]

    [MetaData("android.appwidget.provider", Resource = "@xml/widget4_1forecastdaytime")]
    public class AppWidget4x1Forecast24 : BaseWidgetProvider
    {
    }
}
