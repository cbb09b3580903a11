// Stand-in for the GameAnalytics SDK: no analytics service here, so each event is printed, and an
// event sent before Initialize is printed as not sent.
using UnityEngine;

namespace GameAnalyticsSDK
{
    public enum GAProgressionStatus { Undefined, Start, Complete, Fail }

    public static class GameAnalytics
    {
        internal static bool initialized;

        public static void Initialize()
        {
            initialized = true;
            Engine.Log("GameAnalytics initialized");
        }

        public static void NewProgressionEvent(GAProgressionStatus progressionStatus, string progression01)
        {
            Send(progressionStatus + " " + progression01);
        }

        public static void NewProgressionEvent(GAProgressionStatus progressionStatus, string progression01, int score)
        {
            Send(progressionStatus + " " + progression01 + " score " + score);
        }

        static void Send(string progressionEvent)
        {
            Engine.Log("GameAnalytics progression event " + progressionEvent + (initialized ? " sent" : " not sent: Initialize has not run"));
        }
    }
}
