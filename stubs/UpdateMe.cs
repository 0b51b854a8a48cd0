// Stand-in for the outside UpdateMe library, which no package registry serves: a small working
// replacement written from SplashScreen's call. It downloads the update and starts the updater.
using System.Diagnostics;
using System.IO;
using System.Net;

namespace UpdateMe
{
    public static class update
    {
        /// <summary>
        /// Downloads downloadUrl into the temp folder as zipName, then starts the updater with the
        /// zip's path, the destination folder, the process to end, the process to start afterwards
        /// and that process's argument. The destination comes with its opening quote and a
        /// trailing backslash; a second backslash keeps that one from escaping the closing quote.
        /// </summary>
        public static void installUpdateRestart(string downloadUrl, string zipName, string destination,
            string processToEnd, string postProcess, string postArgument, string updater)
        {
            string zipPath = Path.Combine(Path.GetTempPath(), zipName);
            using (WebClient client = new WebClient())
            {
                client.DownloadFile(downloadUrl, zipPath);
            }
            Process.Start(updater, "\"" + zipPath + "\" " + destination + "\\\" \"" + processToEnd + "\" \"" + postProcess + "\" \"" + postArgument + "\"");
        }
    }
}
