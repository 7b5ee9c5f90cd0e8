using WeatherPortableLibrary.Data;

namespace Weather.Data
{
    /// <summary>
    /// Base for widget views. Style and theme are always read from the WidgetInfo given to the
    /// constructor.
    /// </summary>
    public abstract class BaseWidget
    {
        /// <summary>
        /// The numbers pick which extra weather value a widget shows. Keep them stable, because
        /// they may be saved with widget settings.
        /// </summary>
        public enum ExtraWeatherInfo
        {
            EXTRA_INFO_FEELSLIKE = 0,
            EXTRA_INFO_HUMIDITY = 1,
            EXTRA_INFO_WIND = 2,
            EXTRA_INFO_PRESSURE = 3,
            EXTRA_INFO_CONDITIONTEXT = 4,
            EXTRA_INFO_RAINPROP = 5,
            EXTRA_INFO_RAINAMOUNT = 6,
            EXTRA_INFO_WINDGUST = 7,
            EXTRA_INFO_WINDDIR = 8,
            EXTRA_INFO_DEWPOINT = 9
        }

        /// <summary>
        /// The style numbers may be saved with widget settings. Add new styles at the end; never
        /// renumber the ones already here.
        /// </summary>
        public enum WidgetStyle
        {
            Widget_1x1_Image = 0,               // conditionImage + temp
            Widget_1x1_Temperatuur = 1,         // temp
            Widget_1x1_TempImage = 2,           //temp + conditionimage
            Widget_1x1_ImageTemp = 3,           //conditionimage + temp
            Widget_1x1_CityImageTemp = 4,       //city + conditionimage + temp (weekly )
            Widget_1x1_TempImageCity = 5,       //temp + conditionimage + city (weekly )
            Widget_1x1_TempImageFeels = 6,      //temp + conditionimage + feelslike
            Widget_1x1_TempFeelsImage = 7,      //temp + feelslike + conditionisage
            Widget_1x1_TempUvImage = 8,         //temp + uv + conditionimage
            Widget_1x1_TempImageUv = 9,         //temp + conditionimage + uv
            Widget_1x1_TempImagewind = 10,      //temp + conditionimage + wind
            Widget_1x1_TempwindImage = 11,      //temp + wind + conditionimage
            Widget_4x1_SimpleTime =12,          //big tijd
            Widget_4x1_ForecastDaytime = 13,    //forecasts with day time icons
            Widget_4x1_ForecastDays = 14,       //forecasts with dates
            Widget_2x2_Rain = 15,                // rain
            Widget_4x3_ClockBig = 16,           //big clock
            Widget_4x3_ClockBig_24Hours = 17,    //big clock with 24 hours forecasts
            Widget_4x3_ClockBig_HourByHour = 18, //big clock -> hour by hour detailed info
            Widget_4x1_ForecastHours = 19,         //forecasts with hours
            Widget_4x2_ClockHours = 20,              //small clock with hourly forecasts
            Widget_4x2_ClockDays = 21,                //small clock with daily forecasts
            Widget_2x2_Webcam = 22                  //webcam
        }


        WidgetInfo widgetInfo;
        public abstract void CreateWidgetView();

        public BaseWidget(WidgetInfo winfo)
        {
            widgetInfo = winfo;
        }

        public WidgetInfo GetWigetInfo()
        {
            return this.widgetInfo;
        }

        public WidgetStyle GetWidgetStyle()
        {
            return this.widgetInfo.widgetStyle;
        }

        public ThemeItem GetThemeInfo()
        {
            return this.widgetInfo.theme;
        }
    }
}
