// Stand-in for Unity Ads (UnityEngine.Advertisements). No ad network: a placement is ready, as
// it is once the Ads service is enabled, and a shown ad reports Finished. A test may make it not
// ready, skipped or failed.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        public static bool isSupported { get { return true; } }

        /// <summary>Set by a test: whether a placement is ready, and what showing it reports.</summary>
        public static bool ready = true;
        public static ShowResult result = ShowResult.Finished;

        public static void Initialize(string gameId) { }

        public static bool IsReady(string placementId) { return ready; }

        public static void Show(string placementId, ShowOptions options)
        {
            Debug.Log("Unity Ads: " + placementId + " " + result);
            if (options != null && options.resultCallback != null) options.resultCallback(result);
        }

        internal static void Reset()
        {
            ready = true;
            result = ShowResult.Finished;
        }
    }
}
