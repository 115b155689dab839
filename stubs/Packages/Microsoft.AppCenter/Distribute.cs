// Stand-in for Microsoft.AppCenter.Distribute (package Microsoft.AppCenter.Distribute). A new
// release exists only when the environment variable APPCENTER_RELEASE names one, as
// "version|notes|mandatory" (e.g. "2.1.0|Fixes|false"); once Distribute has started, the
// ReleaseAvailable callback is offered it, on the starting thread's synchronisation context when
// it has one. The last answer given with NotifyUpdateAction is kept for the phone and tests.
using System;
using System.Threading;

namespace Microsoft.AppCenter.Distribute
{
    public enum UpdateAction
    {
        Update,
        Postpone,
    }

    public class ReleaseDetails
    {
        public string Version { get; internal set; }

        public string ShortVersion { get; internal set; }

        public string ReleaseNotes { get; internal set; }

        public Uri ReleaseNotesUrl { get; internal set; }

        public bool MandatoryUpdate { get; internal set; }
    }

    public static class Distribute
    {
        public static Func<ReleaseDetails, bool> ReleaseAvailable { get; set; }

        /// <summary>The answer last given with NotifyUpdateAction; null before any.</summary>
        public static UpdateAction? LastUpdateAction { get; private set; }

        public static void NotifyUpdateAction(UpdateAction updateAction)
        {
            LastUpdateAction = updateAction;
        }

        internal static void CheckForRelease()
        {
            var parts = (System.Environment.GetEnvironmentVariable("APPCENTER_RELEASE") ?? "").Split('|');
            var callback = ReleaseAvailable;
            if (parts[0].Trim().Length == 0 || callback == null)
                return;
            var details = new ReleaseDetails
            {
                ShortVersion = parts[0].Trim(),
                Version = parts[0].Trim(),
                ReleaseNotes = parts.Length > 1 ? parts[1] : "",
                MandatoryUpdate = parts.Length > 2 && bool.TryParse(parts[2].Trim(), out var mandatory) && mandatory,
            };
            var context = SynchronizationContext.Current;
            if (context == null)
                callback(details);
            else
                context.Post(_ => callback(details), null);
        }
    }
}
