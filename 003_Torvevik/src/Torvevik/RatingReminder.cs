/*
 * Adds each call's minutes to a running total kept in the local settings and, once the total
 * reaches RemindAfterMinutes, marks the reminder as given and shows a dialog whose Rate button
 * opens the Store review page for this package; any exception is logged.
 */
using System;
using Windows.ApplicationModel;
using Windows.Storage;
using Windows.UI.Popups;

namespace Torvevik
{
    /// <summary>
    /// Counts the minutes listened; past an hour it asks, once, for a rating in the Store.
    /// </summary>
    public static class RatingReminder
    {
        private const int RemindAfterMinutes = 60;

        public static async void Remind(int minutes)
        {
            try
            {
                var values = ApplicationData.Current.LocalSettings.Values;
                if (values.ContainsKey("RatingReminded"))
                    return;
                // Example: 50 minutes stored and Remind(15) gives 65, which is saved and, being at
                // least 60, goes on to the dialog; a stored value that isn't a boxed int throws
                // here and is only logged.
                int played = (values.ContainsKey("MinutesPlayed") ? (int)values["MinutesPlayed"] : 0) + minutes;
                values["MinutesPlayed"] = played;
                if (played < RemindAfterMinutes)
                    return;
                // The flag is saved before the dialog opens, so later calls return at the first
                // check without adding minutes, whether the user rates, declines or the dialog
                // fails.
                values["RatingReminded"] = true;
                var dialog = new MessageDialog("Enjoying Torvevik? Please take a moment to rate it.", "Rate Torvevik");
                dialog.Commands.Add(new UICommand("Rate", async (cmd) =>
                {
                    await Windows.System.Launcher.LaunchUriAsync(new Uri("ms-windows-store:REVIEW?PFN=" + Package.Current.Id.FamilyName));
                }));
                dialog.Commands.Add(new UICommand("Not now"));
                await dialog.ShowAsync();
            }
            catch (Exception)
            {
                Log.MetroEventSource.Log.Error("RatingReminder: Failed");
            }
        }
    }
}
