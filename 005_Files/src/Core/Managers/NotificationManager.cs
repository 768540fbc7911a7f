using Altaro.LmeCl.Store;
using System;
using System.Threading;

namespace Altaro.LmeCl.Core.Managers
{
    /// <summary>
    /// Exposes methods and events used by the SDK user to check and be notified whenever any information changed. 
    /// </summary>
    public class NotificationManager
    {
        private const int DELAY_TO_EVENT_TRIGGER = 3000;

        private static NotificationManager instance;

        private bool raiseEventOnNotify;
        private Timer timer;
        private object timerLock = new object();

        private NotificationManager()
        {
        }

        public static NotificationManager Instance
        {
            get { return instance ?? (instance = new NotificationManager()); }
        }

        /// <summary>
        /// Event invoked by this instance whenever there is a new license information. 
        /// </summary>
        public event LicensingInformationChangedEventHandler LocalInformationChanged;

        /// <summary>
        /// Event invoked by this instance when the license status change
        /// </summary>
        internal event LicenseChangedEventHandler LicenseChanged;

        /// <summary>
        /// Event used to notify that the product is available to use. This comes with a string parameter that is used to get
        /// the current activity from the platform specific assemblies.
        /// </summary>
        public event Action<string> HasResumedApp;

        /// <summary>
        /// Event invoked by this instance whenever a server verification process finish, or the current client has payment to process
        /// </summary>
        public event Action HasDoneConversationStep;

        /// <summary>
        /// Event invoked by this instance whenever a purchase process finish, and the current client logged in
        /// </summary>
        public event Action HasEndedConversation;

        /// <summary>
        /// Event invoked by this instance whenever a product information changed
        /// </summary>
        public event Action ProductInformationChanged;

        /// <summary>
        /// Event invoked by this instance whenever any open conversation should be closed
        /// </summary>
        public event Action ShouldCloseAnyConversation;

        /// <summary>
        /// Event invoked by this instance whenever an internal browser is closed
        /// </summary>
        public event Action<string> InternalBrowserClosed;

        public void RaiseInternalBrowserClosedEvent(string protocolUri = null)
        {
            if (InternalBrowserClosed != null)
            {
                InternalBrowserClosed(protocolUri);
            }
        }
        /// <summary>
        /// Raises the event. To be invoked whenever the license information changed. 
        /// </summary>
        internal void RaiseLicensingInformationChanged()
        {
            if (LicenseChanged != null)
            {
                LicenseChanged();
            }
            if (LocalInformationChanged != null)
            {
                LocalInformationChanged();
            }
        }

        /// <summary>
        /// Raises the event. To be invoked whenever some action is done from the product side
        /// </summary>
        internal void RaiseLicensingInformationChangedEvent()
        {
            if (LocalInformationChanged != null)
            {
                LocalInformationChanged();
            }
        }

        /// <summary>
        /// Raises the event. To be invoked whenever the client needs to notify that the product is available to
        /// use
        /// </summary>
        /// <param name="pageType"></param> The type of the page
        /// <param name="forceTrigger"></param> To trigger the event without the delay
        public void RaiseHasResumedApp(string pageType, bool forceTrigger = false)
        {
            if (this.raiseEventOnNotify || forceTrigger)
            {
                this.raiseEventOnNotify = false;

                var lockTaken = false;
                try
                {
                    Monitor.Enter(timerLock, ref lockTaken);

                    if (timer != null)
                    {
                        timer.Dispose();
                        timer = null;
                    }
                }
                finally
                {
                    if (lockTaken) { Monitor.Exit(timerLock); }
                }

                if (HasResumedApp != null)
                {
                    HasResumedApp(pageType);
                }
            }
        }

        /// <summary>
        /// For most apps that is the only method you have to use in order to call the event that the product is available,
        /// with a 3 seconds delay
        /// </summary>
        public void NotifyHasResumedApp()
        {
            this.raiseEventOnNotify = true;

            var lockTaken = false;
            try
            {
                Monitor.Enter(timerLock, ref lockTaken);

                if (this.timer == null)
                {
                    this.timer = new Timer(HandleTimerCallback, null, DELAY_TO_EVENT_TRIGGER, Timeout.Infinite);
                }
            }
            finally
            {
                if (lockTaken) { Monitor.Exit(timerLock); }
            }
        }

        private void HandleTimerCallback(object state)
        {
            var lockTaken = false;
            try
            {
                Monitor.Enter(timerLock, ref lockTaken);

                if (this.timer != null)
                {
                    this.timer.Dispose();
                }

                this.timer = null;
            }
            finally
            {
                if (lockTaken) { Monitor.Exit(timerLock); }
            }

            this.RaiseHasResumedApp(null);
        }

        /// <summary>
        /// Raises the event. To be invoked whenever a server verification process has finished
        /// </summary>
        internal void RaiseHasDoneConversationStep()
        {
            if (HasDoneConversationStep != null)
            {
                HasDoneConversationStep();
            }
        }

        /// <summary>
        /// Raises the event. To be invoked whenever a purchase process finish
        /// </summary>
        internal void RaiseHasEndedConversation()
        {
            if (HasEndedConversation != null)
            {
                HasEndedConversation();
            }
        }

        /// <summary>
        /// Raises the event that the product information has been changed eg: download a new catalog 
        /// or refresh the purchased items
        /// </summary>
        internal void RaiseProductInformationChanged()
        {
            if (ProductInformationChanged != null)
            {
                ProductInformationChanged();
            }
        }

        /// <summary>
        /// Raises the event that any open conversation should be closed
        /// </summary>
        internal void RaiseShouldCloseAnyConversation()
        {
            if (ShouldCloseAnyConversation != null)
            {
                ShouldCloseAnyConversation();
            }
        }
    }
}
