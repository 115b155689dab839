// Stand-in for android.os.Handler as Mono.Android binds it; used only as a type.
using Android.Runtime;

namespace Android.OS
{
    [Register("android/os/Handler", DoNotGenerateAcw = true)]
    public class Handler : Java.Lang.Object
    {
    }
}
