// Stand-in for Unity Ads (UnityEngine.Advertisements): ready once initialized; every ad plays to the end.
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public interface IUnityAdsListener
    {
        void OnUnityAdsReady(string placementId);

        void OnUnityAdsDidError(string message);

        void OnUnityAdsDidStart(string placementId);

        void OnUnityAdsDidFinish(string placementId, ShowResult showResult);
    }

    public static class Advertisement
    {
        static readonly List<IUnityAdsListener> listeners = new List<IUnityAdsListener>();
        static bool initialized;

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
        }

        public static void AddListener(IUnityAdsListener listener)
        {
            if (listener != null && !listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public static void RemoveListener(IUnityAdsListener listener)
        {
            listeners.Remove(listener);
        }

        public static bool IsReady(string placementId)
        {
            return initialized;
        }

        // Plays the ad to the end at once: every listener gets OnUnityAdsDidStart, then every
        // listener gets OnUnityAdsDidFinish with ShowResult.Finished, a destroyed script's as well.
        public static void Show(string placementId)
        {
            List<IUnityAdsListener> current = new List<IUnityAdsListener>(listeners);
            foreach (IUnityAdsListener listener in current)
            {
                listener.OnUnityAdsDidStart(placementId);
            }
            foreach (IUnityAdsListener listener in current)
            {
                listener.OnUnityAdsDidFinish(placementId, ShowResult.Finished);
            }
        }
    }
}
