/*
 * Tracks how often ads are shown and how often ad requests fail, so that callers can tell whether
 * either rate has become abnormal, and logs ad failures. AdEvents keeps two static Events windows:
 * ad events are counted over one minute and no-ad events over thirty seconds. Each Add records the
 * current time, and each check counts only recent timestamps against its limit.
 */
using MicrosoftAdvertising;
using Torvevik.Logging;
using System;
using System.Collections.Generic;
using Windows.ApplicationModel.Store;

namespace Torvevik.Utils
{
    class AdEvents
    {
        /// <summary>
        /// Upper bound for ad events in the one-minute window: the 121st event within a minute
        /// makes isAdNormal return false.
        /// </summary>
        public const int ADMAX = 120;
        /// <summary>
        /// Upper bound for no-ad events in the thirty-second window: a 9th failure within 30
        /// seconds makes isNoAdNormal return false.
        /// </summary>
        public const int NOADMAX = 8;
        /// <summary>
        /// Static, so every caller in the app shares one ad history.
        /// </summary>
        static Events _adEvents = new Events(TimeSpan.FromMinutes(1));
        static Events _noAdEvents = new Events(TimeSpan.FromSeconds(30));

        public static bool isAdNormal()
        {
            if(_adEvents.PurgeCount() > ADMAX)
            {
                return false;
            }
            return true;
        }
        public static void AddAdEvent()
        {
            _adEvents.Add();
        }

        public static void AddNoAdEvent()
        {
            _noAdEvents.Add();
        }

        public static bool isNoAdNormal()
        {
            if (_noAdEvents.PurgeCount() > NOADMAX)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Logs each known failure code as a critical event; NoError and any unlisted code are
        /// ignored.
        /// </summary>
        internal static void NoAds(ErrorCode errorCode)
        {
            switch (errorCode)
            {
                case (ErrorCode.NoError):                    
                    break;
                case (ErrorCode.AdUnknown):
                    Log.MetroEventSource.Log.Critical("Ad Unknown");
                    break;
                case (ErrorCode.AdClientConfigError):
                    Log.MetroEventSource.Log.Critical("Ad Client Config Error");
                    break;
                case (ErrorCode.NetworkConnectionFailure):
                    Log.MetroEventSource.Log.Critical("Ad Network Connection Failure");
                    break;
                case (ErrorCode.ServerInvalidResponse):
                    Log.MetroEventSource.Log.Critical("Ad Server Invalid Response");
                    break;
                case (ErrorCode.ServerSideError):
                    Log.MetroEventSource.Log.Critical("Ad Server Side Error");
                    break;
                case (ErrorCode.Other):
                    Log.MetroEventSource.Log.Critical("Ad Other");
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// A thread-safe list of timestamps whose count is limited to a sliding time window.
    /// </summary>
    class Events
    {
        List<long> allevents = new List<long>();
        TimeSpan expiryTime;
        /// <summary>
        /// Shared by Add and PurgeCount so appending and counting never run on the list at the same
        /// time.
        /// </summary>
        object _lock;

        public Events(TimeSpan expiryTime)
        {
            this.expiryTime = expiryTime;
            _lock = new Object();
        }
        public void Add()
        {
            lock(_lock)
            {
                allevents.Add(DateTime.Now.Ticks);
            }
        }

        /// <summary>
        /// Counts timestamps strictly newer than now minus expiryTime, and the cutoff is recomputed
        /// for each entry. With a 30-second window, an event 29 seconds old counts and one 31
        /// seconds old does not. Older entries stay in the list but are not counted.
        /// </summary>
        public int PurgeCount()
        {
            int i = 0;
            
            lock(_lock)
            {
                foreach(var ticks in allevents)
                {
                    if(ticks > DateTime.Now.Subtract(expiryTime).Ticks)
                    {
                        i++;
                    }
                }
            }

            return i;
        }
    }
}
