// Stand-in for Microsoft.AppCenter.AppCenter (package Microsoft.AppCenter): Start(secret, services)
// starts the named services; Distribute, when among them, then looks for a new release.
using System;
using System.Linq;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
            if (services.Contains(typeof(Distribute.Distribute)))
                Distribute.Distribute.CheckForRelease();
        }
    }
}
