// Stand-in for Microsoft.AppCenter.Crashes.Crashes (package Microsoft.AppCenter.Crashes):
// TrackError keeps each reported error, oldest first, where the stand-in phone and tests read it.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        static readonly List<Exception> trackedErrors = new List<Exception>();

        /// <summary>The errors reported with TrackError, oldest first.</summary>
        public static IReadOnlyList<Exception> TrackedErrors
        {
            get { lock (trackedErrors) return trackedErrors.ToArray(); }
        }

        public static void TrackError(Exception exception)
        {
            lock (trackedErrors)
                trackedErrors.Add(exception);
        }
    }
}
