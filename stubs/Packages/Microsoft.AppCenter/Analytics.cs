// Stand-in for Microsoft.AppCenter.Analytics.Analytics (package Microsoft.AppCenter.Analytics):
// the app only names it as a service to start; it collects nothing here.
namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
    }
}
