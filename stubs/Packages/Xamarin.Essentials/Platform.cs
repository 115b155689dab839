// Stand-in for Xamarin.Essentials.Platform (Android): Init(activity, bundle), called from the
// launched activity. The stand-in members read Android.App.Application.Context, which the
// activity itself sets, so Init has nothing further to record.
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static void Init(Activity activity, Bundle bundle)
        {
        }
    }
}
