/*
 * Records window open events, and close events when asked, as text lines in a static in-memory
 * list shared by all windows.
 */
using System.Collections.Generic;
using System.Windows;

namespace PrineRia.DataAnalytics.GoogleAnalytics
{
    /// <summary>
    /// Records window usage events in memory; nothing is sent anywhere.
    /// </summary>
    public static class Ga4TrackerHelper
    {
        public static List<string> TrackedEvents { get; } = new List<string>();

        public static void AttachGATrakcingToWindow(Window window, bool trackClosing)
        {
            // The title is read when the event fires, so a later title is the one recorded.
            window.Loaded += (sender, args) => TrackedEvents.Add("window_open: " + window.Title);
            if (trackClosing)
                window.Closed += (sender, args) => TrackedEvents.Add("window_close: " + window.Title);
        }
    }
}
