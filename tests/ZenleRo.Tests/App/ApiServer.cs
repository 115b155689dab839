using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ZenleRo.Tests.App
{
    /// <summary>
    /// The DraveVan API stand-in (stubs/DraveVanApi, its dll beside the tests) as a process on a free
    /// loopback port, its sent files kept in the given folder; DRAVEVAN_API_URL points the app at it
    /// (and stays so after Dispose, when nothing listens there any more).
    /// </summary>
    public sealed class ApiServer : IDisposable
    {
        public const string ClientId = "zenlero-mobile", ClientSecret = "stand-in-secret";

        readonly Process process;

        public string Url { get; }

        public ApiServer(string folder, int tokenSeconds = 3600)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardOutput = true, RedirectStandardError = true };
            foreach (var arg in new[] { Path.Combine(AppContext.BaseDirectory, "DraveVanApi.dll"), "--urls", "http://127.0.0.1:0",
                "--DraveVan:ClientId=" + ClientId, "--DraveVan:ClientSecret=" + ClientSecret, "--DraveVan:TokenLifetimeSeconds=" + tokenSeconds,
                "--DraveVan:MobileFilesFile=" + Path.Combine(folder, "mobilefiles.json") })
                start.ArgumentList.Add(arg);
            var url = new TaskCompletionSource<string>();
            process = Process.Start(start);
            process.OutputDataReceived += (s, e) =>
            {
                int i = e.Data?.IndexOf("Now listening on: ") ?? -1;
                if (i >= 0)
                    url.TrySetResult(e.Data.Substring(i + 18).Trim());
            };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Assert.True(url.Task.Wait(TimeSpan.FromSeconds(60)), "the API stand-in did not start");
            Url = url.Task.Result;
            Environment.SetEnvironmentVariable("DRAVEVAN_API_URL", Url);
        }

        /// <summary>The files the service holds (GET api/Integration/MobileFiles).</summary>
        public async Task<JArray> MobileFiles()
        {
            using var client = new HttpClient();
            return JArray.Parse(await client.GetStringAsync(Url + "/api/Integration/MobileFiles"));
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill(true);
            process.WaitForExit();
            process.Dispose();
        }
    }
}
