using System;

using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Navigation;
using Altaro.LmeCl.Core;
using Altaro.LmeCl.Core.Managers;


namespace Altaro.LmeCl.Metro.Gui.Views
{
    public sealed partial class ExternalPurchaseCompletedPage : Page
    {
        #region Constants

        private const int TIMEOUT = 4500;

        #endregion Constants



        #region Constructors

        public ExternalPurchaseCompletedPage()
        {
            this.InitializeComponent();
            this.DataContext = this;
        }

        #endregion Constructors



        #region Fields

        private DispatcherTimer timer;

        private Type pageTypeToNavigateTo;

        private string restoreCallbackId;
        #endregion Fields



        #region Methods

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            Tuple<Type, string> tuple = e.Parameter as Tuple<Type, string>;
            if (tuple != null)
            {
                this.pageTypeToNavigateTo = tuple.Item1;
                this.restoreCallbackId = tuple.Item2;

                this.StartTimeout();
            }
            else
            {
                Logger.Error(
                    this,
                    StringTable.GetString(221));
            }
        }

        private void StartTimeout()
        {
            if (this.timer == null)
            {
                this.timer = new DispatcherTimer();
                this.timer.Tick += this.TimerElapsed;
                this.timer.Interval = new TimeSpan(
                    days: 0,
                    hours: 0,
                    minutes: 0,
                    seconds: 0,
                    milliseconds: ExternalPurchaseCompletedPage.TIMEOUT);
                this.timer.Start();
            }
        }

        private void TimerElapsed(object sender, object e)
        {
            this.timer.Stop();

            Logger.Trace(
                this,
                StringTable.GetString(330));

            var redirectOperation = this.Dispatcher.RunAsync(
                CoreDispatcherPriority.Normal,
                new DispatchedHandler(this.RestorePreviousPage));
        }

        private void RestorePreviousPage()
        {
            var rootFrame = Window.Current.Content as Windows.UI.Xaml.Controls.Frame;
            if (rootFrame == null)
            {
                rootFrame = new Windows.UI.Xaml.Controls.Frame();
            }
            rootFrame.Navigate(this.pageTypeToNavigateTo);

            // send a notification for the client code to know the page was closed
            NotificationManager.Instance.RaiseInternalBrowserClosedEvent(this.restoreCallbackId);
        }
        #endregion Methods
    }
}
