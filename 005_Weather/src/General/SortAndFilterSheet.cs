/*
 * Declares a type whose parameterless constructor and Inflate method both have empty bodies, so
 * creating it or calling Inflate has no effect.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using Google.Android.Material.BottomSheet;
using WeatherPortableLibrary.General;
using Weather.Interfaces;
using Xamarin.Essentials;

namespace Weather.General
{
    public class SortAndFilterSheet 
    {
        public SortAndFilterSheet()
        {
           
        }

        public void Inflate()
        {
           
        }
    }
}
