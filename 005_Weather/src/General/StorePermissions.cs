/*
 * Defines a Xamarin.Essentials platform permission that bundles read and write access to external
 * storage, both marked as runtime permissions, so a single request asks the user for both.
 */
using System.Collections.Generic;
using Xamarin.Essentials;

namespace Weather.General
{
    public class StorePermissions : Xamarin.Essentials.Permissions.BasePlatformPermission
    {
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions
        {
            get
            {
                var result = new List<(string androidPermission, bool isRuntime)>();

                result.Add((Android.Manifest.Permission.ReadExternalStorage, true));
                result.Add((Android.Manifest.Permission.WriteExternalStorage, true));
             
                return result.ToArray();
            }
        }
    }

}
