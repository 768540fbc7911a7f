/*
 * Plays tracks through a shared MediaElement and mirrors its state into this control's buttons,
 * timeline slider and remaining-time text, the system media controls and the live tile. Initialize
 * must run before any playback call: it keeps the MediaElement, subscribes once to media, system
 * media control and PlayTo events, and restores the saved volume. SetUri chooses a cached file or
 * starts a download, then sets the source. When the media opens, the control sizes the slider,
 * starts a one-second timer and plays. Failures are matched by HRESULT to messages or retried from
 * the cache, and track end or Next hands control back through the registered callbacks.
 */
using Torvevik.Logging.Log;
using Torvevik.EvsaTia;
using Torvevik.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Data.Xml.Dom;
using Windows.Devices.Enumeration;
using Windows.Media;
using Windows.Media.PlayTo;
using Windows.Media.SpeechSynthesis;
using Windows.Networking.PushNotifications;
using Windows.Storage;
using Windows.UI;
using Windows.UI.Core;
using Windows.UI.Notifications;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;

// The User Control item template is documented at http://go.microsoft.com/fwlink/?LinkId=234236

namespace Torvevik
{
    public sealed partial class PlaybackControl : UserControl
    {
        /// <summary>
        /// Carries a playback position in milliseconds and a flag: ProgressCallback is called with
        /// false on periodic reports, and MediaEnded with true when a track finishes.
        /// </summary>
        public delegate void CallbackFunc1(int data, Boolean flag);
        public delegate void CallbackFunc2();

        private WindowHelper _windowHelper;
        /// <summary>
        /// These static fields are reassigned by every constructor and used by Initialize and the
        /// finalizer to add and remove the system media control subscriptions.
        /// </summary>
        private static EventHandler<object> NextPressedHandler;
        private static EventHandler<object> PlayPauseTogglePressedHandler;
        private static EventHandler<object> PlayPressedHandler;
        private static EventHandler<object> PausePressedHandler;
        private static EventHandler<object> StopPressedHandler;
        /// <summary>
        /// Time left in the current track. The tick handler refreshes it only while it is above
        /// zero. PlayMedia, EndMedia, Next and the Stopped state reset it to the full duration.
        /// </summary>
        TimeSpan timeremaining;
        /// <summary>
        /// While true, Play asks FetchTrack for a track instead of playing, and Stop, Pause and
        /// Next do nothing. It starts true and is only ever set to false here, whenever a source is
        /// assigned.
        /// </summary>
        private bool noplay = true;
        /// <summary>
        /// Progress clock in the same units as SpotUtils.ToUnixTime minus the API time offset.
        /// SetUri seeds it, and the timer advances it by 15 for each progress report.
        /// </summary>
        private long progressTicks = 0;
        private CallbackFunc1 MediaEnded;
        private CallbackFunc2 PrevTrack;
        MediaElement OutputMedia;
        private CallbackFunc1 ProgressCallback;
        private Action FetchTrack;
        private Action NextTrack;
        // to stop autoupdate of slider when slider is being pressed
        private Boolean _sliderpressed = false;
        // to update slider position to MediaElement position
        private Boolean _autosliderupdate = false;
        /// <summary>
        /// Set once a PlayTo target that supports audio is selected. It makes MediaFailed skip the
        /// dialog and route even common errors through the cache fallback, and it stops PlayMedia
        /// from restoring seekto.
        /// </summary>
        private Boolean _playtoenabled = false;
        /// <summary>
        /// One-shot flag set when a PlayTo request switches the source to the cached file. It lets
        /// the next PlayMedia restore seekto even with PlayTo active, and is cleared when used.
        /// </summary>
        private Boolean _playtoskipenabled = false;

        /// <summary>
        /// Called by Play when no source has been assigned yet.
        /// </summary>
        public void setFetchTrack(Action callback)
        {
            FetchTrack = callback;
        }

        /// <summary>
        /// Called at track end when MediaEnded is not set or Share.IsPlaying is false.
        /// </summary>
        public void setNextTrack(Action callback)
        {
            NextTrack = callback;
        }

        /// <summary>
        /// Attached in the constructor to PointerPressed, not PointerEntered. It marks a drag as in
        /// progress so the timer stops moving the thumb under the user's pointer.
        /// </summary>
        private void slider_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            //This is required because PointerCaptureLost fires at the end of dragging the slider
            _sliderpressed = true;
        }

        /// <summary>
        /// Attached to PointerCaptureLost, which fires when a drag ends. It seeks once to the
        /// released slider value, in seconds, and re-enables timer-driven slider updates.
        /// </summary>
        private void slider_PointerCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            //This is required because PointerCaptureLost fires at the end of dragging the slider
            OutputMedia.Position = TimeSpan.FromSeconds(timelineSlider.Value);
            _sliderpressed = false;
        }

        /// <summary>
        /// Set by MediaFailed when the streamed source failed, so TrackCachingComplete switches to
        /// the cached file once the download finishes. SetUri clears it for each new track.
        /// </summary>
        private Boolean errorOccurred = false;
        /// <summary>
        /// track_url is the source currently assigned to OutputMedia. localurl is the cached file
        /// for the current track, or null while none is known. Comparing the two tells whether
        /// playback is already from the cache.
        /// </summary>
        private String track_url;
        private String localurl;

        /// <summary>
        /// Returns the name of the last enabled audio render device in enumeration order, or
        /// "Audio" when none is enabled. For example, with devices A (enabled) and B (enabled), it
        /// returns B.
        /// </summary>
        public async Task<string> GetAudioDeviceInfo()
        {
            string audioinfo = "";
            DeviceInformationCollection MediaDeviceCollection = await DeviceInformation.FindAllAsync(DeviceClass.AudioRender);
            for (int i = 0; i < MediaDeviceCollection.Count; i++)
            {
                if (MediaDeviceCollection[i].IsEnabled)
                {
                    audioinfo = MediaDeviceCollection[i].Name;
                }
            }
            if (audioinfo.Length == 0)
            {
                audioinfo = "Audio";
            }
            return audioinfo;
        }

        /// <summary>
        /// Maps HRESULT strings such as "0x80072EE2" to user messages. Keys are compared exactly,
        /// so they must keep the "0x" prefix and uppercase hex produced by
        /// GetHresultFromErrorMessage. commonPlaybackErrors entries are shown in a dialog, while
        /// belsatecServerErrors entries trigger the cache fallback.
        /// </summary>
        Dictionary<string, string> commonPlaybackErrors;
        Dictionary<string, string> belsatecServerErrors;
        string audioDeviceName;

        /*
         * Currently Windows Runtime XAML Media Playback Errors are unimplemented
         * This means that error descriptions have to be gathered manually
         * */
        private async void InitializeErrors()
        {
            // Both dictionaries are created before the await, so MediaFailed never finds them
            // null. Their entries are added only after the device lookup completes, and until then
            // every HRESULT takes the unhandled branch.
            commonPlaybackErrors = new Dictionary<string, string>();
            belsatecServerErrors = new Dictionary<string, string>();

            // The device name is built into several messages below, so it must be fetched before
            // they are added.
            audioDeviceName = await GetAudioDeviceInfo();

            commonPlaybackErrors.Add("0x8000FFFF", string.Format("{0} device is unable to play music. Perhaps the audio drivers are incompatible and need to be updated.", audioDeviceName));
            commonPlaybackErrors.Add("0x80004005", string.Format("{0} device is unable to play music. Perhaps the audio drivers are incompatible and need to be updated.", audioDeviceName));
            commonPlaybackErrors.Add("0x80004004", string.Format("{0} device is unable to play music. Perhaps the audio drivers are incompatible and need to be updated.", audioDeviceName));
            commonPlaybackErrors.Add("0xC00D36FA", string.Format("Audio Playback Device is not present. Please plug in Speakers/Earphones/Headphones for Torvevik to work."));
            commonPlaybackErrors.Add("0xC00D9C42", string.Format("{0} device is unable to play music. Perhaps the audio drivers are incompatible and need to be updated.", audioDeviceName));
            commonPlaybackErrors.Add("0xC00D4E86", string.Format("Audio Playback Device is no longer present. Please plug in Speakers/Earphones/Headphones for Torvevik to work."));
            commonPlaybackErrors.Add("0x80072EE2", string.Format("Unable to connect to Belsatec Music Server. Please check your internet connection."));
            commonPlaybackErrors.Add("0x80072EFE", string.Format("Unable to connect to Belsatec Music Server. Please check your internet connection."));

            belsatecServerErrors.Add("0xC00D2EE7", string.Format("Uh-oh your internet connection seems to be a bit slow to stream music from Belsatec. This could be a temporary internet disruption but please check your internet connection."));
            belsatecServerErrors.Add("0x80070005", string.Format("Uh-oh your internet connection seems to be a bit slow to stream music from Belsatec. This could be a temporary internet disruption but please check your internet connection."));
            belsatecServerErrors.Add("0xC00D36C4", string.Format("Uh-oh your internet connection seems to be a bit slow to stream music from Belsatec. This could be a temporary internet disruption but please check your internet connection."));
        }

        public PlaybackControl()
        {
            this.InitializeComponent();
            // Maps the control's width to a visual state name. For example, a width of 600 falls
            // in (570, 675] and selects "HalfView". The ranges are contiguous, so exactly one
            // state matches any width.
            _windowHelper = new WindowHelper(this)
            {
                States = new List<WindowState>()
                {
                    new WindowState() { State = "SnappedView", MatchCriterium = (w, h) => w <= 320 },
                    new WindowState() { State = "QuarterView", MatchCriterium = (w, h) => w <= 570 && w > 320 },
                    new WindowState() { State = "HalfView", MatchCriterium = (w, h) => w <= 675 && w > 570 },
                    new WindowState() { State = "ThreeQuarterView", MatchCriterium = (w, h) => w <= 1024 && w > 675 },
                    new WindowState() { State = "FullView", MatchCriterium = (w, h) => w > 1024  }
                }
            };
            // Stores this instance's handlers in the static fields that Initialize subscribes and
            // the finalizer unsubscribes.
            PlayPauseTogglePressedHandler = MediaControl_PlayPauseTogglePressed;
            PlayPressedHandler = MediaControl_PlayPressed;
            PausePressedHandler = MediaControl_PausePressed;
            StopPressedHandler = MediaControl_StopPressed;
            NextPressedHandler = MediaControl_NextPressed;
            PointerEventHandler pointereh;
            // Attach the handler.
            pointereh = new PointerEventHandler(slider_PointerEntered);
            // handledEventsToo is true because the Slider handles pointer input itself, and a
            // plain event subscription would not receive these routed events.
            timelineSlider.AddHandler(Slider.PointerPressedEvent, pointereh, true);
            pointereh = new PointerEventHandler(slider_PointerCaptureLost);
            timelineSlider.AddHandler(Slider.PointerCaptureLostEvent, pointereh, true);
            // Fire-and-forget: the constructor returns before the error messages are filled in.
            InitializeErrors();
        }

        /// <summary>
        /// Must be called before playback, since every playback method uses OutputMedia. A null
        /// media is ignored. The Tag marker makes subscription happen once per MediaElement. If the
        /// element is already tagged, this instance keeps the reference but adds no handlers of its
        /// own.
        /// </summary>
        public void Initialize(MediaElement media)
        {
            if (media != null)
            {
                OutputMedia = media;
                if (OutputMedia.Tag == null)
                {
                    OutputMedia.Tag = "initialized";
                    // BackgroundCapableMedia lets audio continue while the app is in the
                    // background, and is used together with the system MediaControl events below.
                    OutputMedia.AudioCategory = AudioCategory.BackgroundCapableMedia;
                    MediaControl.PlayPauseTogglePressed += PlayPauseTogglePressedHandler;
                    MediaControl.PlayPressed += PlayPressedHandler;
                    MediaControl.PausePressed += PausePressedHandler;
                    MediaControl.StopPressed += StopPressedHandler;
                    MediaControl.NextTrackPressed += NextPressedHandler;
                    MediaControl.PreviousTrackPressed += PreviousTrackPressed;
                    media.MediaOpened += PlayMedia;
                    media.MediaEnded += EndMedia;
                    media.MediaFailed += MediaFailed;
                    Share.IsPlaying = false;
                    OutputMedia.CurrentStateChanged += OutputMedia_CurrentStateChanged;
                    // PlayTo requests are served from the cached file (see ptm_SourceRequested).
                    var ptm = PlayToManager.GetForCurrentView();
                    ptm.SourceSelected += ptm_SourceSelected;
                    ptm.SourceRequested += ptm_SourceRequested;

                    // Runs after subscription so the saved volume is applied to the newly
                    // initialized element.
                    RestoreVolume();
                }
            }
        }

        /// <summary>
        /// Reads the volume saved by ChangeVolume, a string such as "75", and applies it to both
        /// the media and the volume slider. Missing or unreadable settings, including a cast or
        /// parse failure, are logged and leave the volume unchanged.
        /// </summary>
        private async void RestoreVolume()
        {
            try
            {
                if (ApplicationData.Current.LocalSettings.Values["TorvevikVolume"] != null && (string)ApplicationData.Current.LocalSettings.Values[Application.Current.Resources["AppName"] + "Volume"] != "")
                {
                    int value = Convert.ToInt32(ApplicationData.Current.LocalSettings.Values["TorvevikVolume"]);
                    ChangeVolume(value);
                    // Setting volumeSlider raises ChangeMediaVolume, which calls ChangeVolume
                    // again with the same value.
                    await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                    {
                        volumeSlider.Value = value;
                    });
                }
            }
            catch (Exception)
            {
                MetroEventSource.Log.Info("Volume Settings Unavailable!");
            }
        }

        private void PreviousTrackPressed(object sender, object e)
        {
            if (PrevTrack != null)
            {
                PrevTrack();
            }
        }

        public void SetMediaEnded(CallbackFunc1 MediaEnded)
        {
            this.MediaEnded = MediaEnded;
        }

        public void SetProgressCallback(CallbackFunc1 func)
        {
            this.ProgressCallback = func;
        }

        public void SetPrevTrackCallback(CallbackFunc2 func)
        {
            this.PrevTrack = func;
        }

        /// <summary>
        /// Reverses the subscriptions made by Initialize and clears the Tag, so a later Initialize
        /// on the same element subscribes again.
        /// </summary>
        ~PlaybackControl()
        {
            if (OutputMedia.Tag != null)
            {
                MediaControl.PlayPauseTogglePressed -= PlayPauseTogglePressedHandler;
                MediaControl.PlayPressed -= PlayPressedHandler;
                MediaControl.PausePressed -= PausePressedHandler;
                MediaControl.StopPressed -= StopPressedHandler;
                MediaControl.NextTrackPressed -= NextPressedHandler;
                MediaControl.PreviousTrackPressed -= PreviousTrackPressed;
                OutputMedia.MediaOpened -= PlayMedia;
                OutputMedia.MediaEnded -= EndMedia;
                OutputMedia.MediaFailed -= MediaFailed;
                OutputMedia.Tag = null;
            }
        }

        /// <summary>
        /// Computes the slider StepFrequency in seconds. Tracks under 10 minutes use roughly
        /// duration/100. Longer ones use fixed steps of 10, 30 or 60. Examples: 240 s rounds 2.4 to
        /// 2 and returns 2. 120 s rounds 1.2 to 1, which becomes 1.2. 40 s rounds 0.4 to 0, bumped
        /// to 1, which becomes 0.4. 15 minutes returns 10, and 90 minutes returns 60.
        /// </summary>
        private double SliderFrequency(TimeSpan timevalue)
        {
            double totalsteps = -1;
            double seconds = System.Math.Round(timevalue.TotalSeconds, MidpointRounding.AwayFromZero);

            // This Math.Round uses the default midpoint rule (to even), so 250 s gives round(2.5)
            // = 2.
            totalsteps = System.Math.Round(seconds / 100);

            if (timevalue.TotalMinutes >= 10 && timevalue.TotalMinutes < 30)
            {
                totalsteps = 10;
            }
            else
                if (timevalue.TotalMinutes >= 30 && timevalue.TotalMinutes < 60)
                {
                    totalsteps = 30;
                }
                else
                    if (timevalue.TotalHours >= 1)
                    {
                        totalsteps = 60;
                    }

            // Tracks shorter than 50 s round to 0. The step is bumped to 1 here, and the next
            // check replaces that with the exact fractional value.
            if (totalsteps == 0)
            {
                totalsteps++;
            }

            if (totalsteps == 1)
            {
                totalsteps = seconds / 100;
            }

            return totalsteps;
        }

        /// <summary>
        /// Replaces any existing timer so that only one timer, with one Tick subscription, drives
        /// the display. It ticks once per second.
        /// </summary>
        void SetupTimer()
        {
            // Setup an Updation frequency and a method to call every time it occurs
            StopTimer();
            _timer = new DispatcherTimer();
            _timer.Interval = new TimeSpan(0, 0, 1);
            StartTimer();
        }

        /// <summary>
        /// Runs every second while playing. It sends at most one progress report per tick,
        /// refreshes the remaining time, moves the slider unless the user is dragging, and
        /// remembers the last non-zero position in seekto.
        /// </summary>
        private void _timer_Tick(object sender, object e)
        {
            SpotAPI api = SpotAPI.GetInstance();
            // This conditional statement makes sure the set progress is only set for positions 15 seconds apart or more.
            if (((SpotUtils.ToUnixTime(DateTime.Now) - api.timeOffset) - progressTicks) >= 15)
            {
                progressTicks += 15;
                if (ProgressCallback != null && OutputMedia.CurrentState == MediaElementState.Playing)
                {
                    ProgressCallback((int)OutputMedia.Position.TotalMilliseconds, false);
                }
            }
            // Once the remaining time reaches zero it stops updating, until something resets
            // timeremaining. Example: a 3:30 track at position 1:00 shows "00:02:30".
            if (timeremaining.CompareTo(TimeSpan.FromSeconds(0)) > 0)
            {
                timeremaining = OutputMedia.NaturalDuration.TimeSpan.Subtract(OutputMedia.Position);
                MediaStatus.Text = string.Format("{0}:{1}:{2}", timeremaining.Hours.ToString("00"), timeremaining.Minutes.ToString("00"), timeremaining.Seconds.ToString("00"));
            }
            if (!_sliderpressed)
            {
                //This conditional clause prevents slider setting media position when the slider moves automatically
                _autosliderupdate = true;
                timelineSlider.Value = OutputMedia.Position.TotalSeconds;
            }
            if (OutputMedia.Position.TotalSeconds > 0)
            {
                // seekto lets PlayMedia resume at this point after the source is switched to the
                // cached file. Position 0 is skipped so that reopening does not overwrite a saved
                // position.
                seekto= OutputMedia.Position;
            }
        }

        private void StartTimer()
        {
            _timer.Tick += _timer_Tick; // This handles updating the song duration & the position slider
            _timer.Start();
        }

        private void StopTimer()
        {
            if (_timer != null)
            {
                _timer.Stop();
                _timer.Tick -= _timer_Tick;
            }
        }

        /// <summary>
        /// Pulls the 10 characters after "HRESULT - " out of the error text, such as "0x80072EE2"
        /// from "... HRESULT - 0x80072EE2". Without the marker it returns String.Empty, which is
        /// not among the dictionary keys.
        /// </summary>
        private string GetHresultFromErrorMessage(ExceptionRoutedEventArgs e)
        {
            string hr = String.Empty;
            string HRESULT_LOC = "HRESULT - ";

            int hrLoc = e.ErrorMessage.IndexOf(HRESULT_LOC, StringComparison.Ordinal);
            if (hrLoc != -1)
            {
                int hrStartLoc = hrLoc + HRESULT_LOC.Length;
                hr = e.ErrorMessage.Substring(hrStartLoc, 10);
            }

            return hr;
        }

        private Boolean isHandledError(Dictionary<string, string> dict, string hr)
        {
            if (dict.ContainsKey(hr))
            {
                return true;
            }
            return false;
        }

        private string GetErrorDescription(Dictionary<string, string> dict, string hr)
        {
            if (dict.ContainsKey(hr))
            {
                return dict[hr];
            }
            return "";
        }

        /// <summary>
        /// Handles a failure by HRESULT. Common errors without PlayTo show a dialog. Server errors,
        /// or any known error with PlayTo, try the cached copy: they switch to it and return with
        /// the loading UI visible, or delete the cache if it was already playing. Unknown codes are
        /// logged as critical. All paths except the switch end by hiding the progress UI and
        /// calling Stop.
        /// </summary>
        private async void MediaFailed(object sender, RoutedEventArgs e)
        {
            string hr = GetHresultFromErrorMessage((ExceptionRoutedEventArgs)e);

            MediaStatus.Text = "";
            if (isHandledError(commonPlaybackErrors, hr) || isHandledError(belsatecServerErrors, hr))
            {
                if (isHandledError(commonPlaybackErrors, hr) && !_playtoenabled)
                {
                    //Define error messages
                    string messageHeader = "Torvevik cannot play the requested song";
                    string errorMessage = GetErrorDescription(commonPlaybackErrors, hr);

                    //Configure and show error message dialog
                    MessageDialog md = new MessageDialog(errorMessage, messageHeader);

                    //Configure and send event log
                    UICommandInvokedHandler cmdHandler = (cmd) =>
                    {
                        // Logged only when the user presses OK, together with the device name used
                        // in the message.
                        MetroEventSource.Log.Debug("PE: " + hr + " AD:" + audioDeviceName);
                    };

                    //Configure OK Button
                    md.Commands.Add(new UICommand("OK", cmdHandler));

                    // ShowAsync can throw, for example if another dialog is already open. That
                    // exception is discarded, so failure handling still reaches Stop.
                    try
                    {
                        //Show Message Dialog
                        await md.ShowAsync();
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    MetroEventSource.Log.Error("SPE: " + hr);
                    OutputMedia.Stop();
                    // A difference between the two means the stream failed rather than the cached
                    // file.
                    if (track_url != localurl)
                    {
                        //Only if server url is different from cache url, then we attempt to play the offline cached version
                        // MediaElement opened, but there was a problem while playing, try playing from cache
                        // For Server errors try and play the cached version if available
                        if (localurl != null)
                        {
                            // noplay is cleared so Play and Stop work for the new source. Opening
                            // it raises MediaOpened, and PlayMedia resumes at seekto.
                            noplay = false;
                            OutputMedia.Source = new Uri(localurl);
                            track_url = localurl;
                        }

                        // Also set when no cached file exists yet, so TrackCachingComplete
                        // switches to the file once its download finishes.
                        errorOccurred = true;
                        PlaybackProgress.Visibility = Visibility.Visible;
                        Loading.Visibility = Visibility.Visible;
                        timelineSlider.Visibility = Visibility.Visible;
                        Timeline.Visibility = Visibility.Collapsed;
                        return;
                    }
                    else
                    {
                        //Currently attempting to play the version from cache, most likely corrupted, delete cache.
                        FileManager.DeleteCacheFile(localurl);
                    }
                }
            }
            else
            {
                MetroEventSource.Log.Critical("PE: " + hr);
            }

            await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
            {
                PlaybackProgress.Visibility = Visibility.Collapsed;
                Loading.Visibility = Visibility.Collapsed;
            });

            Stop();
        }

        /// <summary>
        /// Loads a new track. ticks seeds the progress clock even when url is null, but nothing
        /// else changes in that case. A cached file for tid is used when present. Otherwise the
        /// stream URL is used and a background download is started, with TrackCachingComplete as
        /// its callback. Playback begins in PlayMedia when the source opens.
        /// </summary>
        public async void SetUri(string url, string tid, long ticks)
        {
            progressTicks = ticks;
            if (url != null)
            {
                // Clears the state of the previous track so PlayMedia does not seek into the new
                // one and a stale cache path is not reused.
                seekto = new TimeSpan(0, 0, 0);
                errorOccurred = false;
                localurl = null;
                //Check cache
                FileManager manager = new FileManager();
                try
                {
                    localurl = await manager.getCachedFile(tid);
                    if (localurl == null)
                    {
                        manager.DownloadFileToCache(url, tid, new FileManager.CachingComplete(TrackCachingComplete));
                    }
                    else
                    {
                        url = localurl;
                    }
                }
                catch (Exception ex)
                {
                    // A cache lookup failure is logged with its HResult in hex and does not stop
                    // playback. The stream URL is used because url is still unchanged.
                    MetroEventSource.Log.Error("OD: 0x" + ex.HResult.ToString("X") + " - " + ex.Message);
                }
                noplay = false;
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    PlaybackProgress.Visibility = Visibility.Visible;
                    Loading.Visibility = Visibility.Visible;
                    timelineSlider.Visibility = Visibility.Visible;
                    Timeline.Visibility = Visibility.Collapsed;
                });
                // Assigning the source starts opening the media, which raises MediaOpened
                // (PlayMedia) or MediaFailed.
                OutputMedia.Source = new Uri(url);
                track_url = url;
            }
        }

        /// <summary>
        /// Download callback: records the cached path for later fallback and PlayTo. It switches
        /// playback to the file only if the stream has already failed, and does so on the UI
        /// thread.
        /// </summary>
        async void TrackCachingComplete(string fileName)
        {
            localurl = fileName;
            if (errorOccurred)
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    noplay = false;
                    OutputMedia.Source = new Uri(fileName);
                    track_url = fileName;
                });
            }
        }

        /// <summary>
        /// When a MediaEnded handler is set and playback was active, it receives the end position
        /// in milliseconds with flag true. Otherwise NextTrack, if set, advances.
        /// </summary>
        private void EndMediaInternal()
        {
            if (MediaEnded != null && Share.IsPlaying)
            {
                MediaEnded((int)OutputMedia.Position.TotalMilliseconds, true);
            }
            else
                if (NextTrack != null)
                {
                    NextTrack();
                }
        }

        /// <summary>
        /// Calls the end callbacks before clearing Share.IsPlaying, because EndMediaInternal picks
        /// its branch from that flag. It then resets the display to the full duration and slider 0,
        /// and stops the timer.
        /// </summary>
        private async void EndMedia(object sender, RoutedEventArgs e)
        {
            EndMediaInternal();
            Share.IsPlaying = false;
            // Reports whole minutes played, truncated. For example, a position of 3.9 minutes
            // passes 3.
            RatingReminder.Remind((int)OutputMedia.Position.TotalMinutes);
            await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
            {
                PlayButton.Visibility = Visibility.Visible;
                PauseButton.Visibility = Visibility.Collapsed;
                timeremaining = OutputMedia.NaturalDuration.TimeSpan;
                MediaStatus.Text = string.Format("{0}:{1}:{2}", timeremaining.Hours.ToString("00"), timeremaining.Minutes.ToString("00"), timeremaining.Seconds.ToString("00"));
                _timer.Stop();
                timelineSlider.Value = 0;
            });
        }

        /// <summary>
        /// Lets Next run the same end-of-track path without a media event. Both arguments are null,
        /// and EndMedia does not read them.
        /// </summary>
        private void TriggerMediaEnded()
        {
            EndMedia(null, null);
        }

        /// <summary>
        /// Updates the shared track info, the system media control, this control's title, artist
        /// and cover, and both live tile sizes. Tile failures are only logged.
        /// </summary>
        public void updateTrackInfo(string songName, string artist, string albumCover, String url)
        {
            Share.UpdateTrack(songName, artist, url);
            MediaControl.ArtistName = artist;
            if (albumCover != null)
            {
                MediaControl.AlbumArt = new Uri(albumCover);
            }
            MediaControl.TrackName = songName;
            Title.Text = songName;
            this.Artist.Text = artist;
            BitmapImage image = new BitmapImage();
            if (albumCover != null)
            {
                image.UriSource = new Uri(albumCover);
            }
            AlbumCover.Source = image;
            try
            {
                TileUpdater updater = TileUpdateManager.CreateTileUpdaterForApplication();

                if (updater != null)
                {
                    XmlDocument tileXml = TileUpdateManager.GetTemplateContent(TileTemplateType.TileWidePeekImage02);

                    XmlNodeList tileElements = tileXml.GetElementsByTagName("text");

                    // Each template's text slots are filled only when it offers at least three.
                    if (tileElements.Count >= 3)
                    {
                        tileElements[0].InnerText = songName;
                        tileElements[1].InnerText = artist;
                        tileElements[2].InnerText = Application.Current.Resources["AppFullName"] as string;
                    }

                    XmlDocument tileSquareXml = TileUpdateManager.GetTemplateContent(TileTemplateType.TileSquarePeekImageAndText01);

                    XmlNodeList tileElements2 = tileSquareXml.GetElementsByTagName("text");

                    if (tileElements2.Count >= 3)
                    {
                        tileElements2[0].InnerText = songName;
                        tileElements2[1].InnerText = artist;
                        tileElements2[2].InnerText = Application.Current.Resources["AppName"] as string;
                    }

                    XmlNodeList imageElements = tileXml.GetElementsByTagName("image");
                    ((XmlElement)imageElements[0]).SetAttribute("src", "ms-appx:///Assets/WideLogo.png");
                    ((XmlElement)imageElements[0]).SetAttribute("alt", Application.Current.Resources["AppName"] + " Graphic");

                    TileNotification notification = new TileNotification(tileXml);

                    // Each tile notification expires after 10 minutes.
                    notification.ExpirationTime = System.DateTimeOffset.UtcNow.AddMinutes(10);

                    updater.Update(notification);

                    XmlNodeList imageElements2 = tileSquareXml.GetElementsByTagName("image");
                    ((XmlElement)imageElements2[0]).SetAttribute("src", "ms-appx:///Assets/Logo.png");
                    ((XmlElement)imageElements2[0]).SetAttribute("alt", Application.Current.Resources["AppName"] + " Graphic");

                    TileNotification notification2 = new TileNotification(tileSquareXml);

                    notification2.ExpirationTime = System.DateTimeOffset.UtcNow.AddMinutes(10);

                    updater.Update(notification2);
                }
            }
            catch (Exception e)
            {
                MetroEventSource.Log.Info("Live Tile Update Failed!");
            }
        }

        /// <summary>
        /// Runs when the source opens. It shows the pause button, sets the slider range to whole
        /// seconds, rounding 215.5 to 216, and restarts the timer. It resumes at seekto unless
        /// PlayTo is active, except after a PlayTo source switch. Then it plays.
        /// </summary>
        private async void PlayMedia(object sender, RoutedEventArgs e)
        {
            timeremaining = OutputMedia.NaturalDuration.TimeSpan;
            await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    PlayButton.Visibility = Visibility.Collapsed;
                    PauseButton.Visibility = Visibility.Visible;
                    Loading.Visibility = Visibility.Collapsed;
                    Timeline.Visibility = Visibility.Visible;
                });

            timelineSlider.Maximum = (int)System.Math.Round(OutputMedia.NaturalDuration.TimeSpan.TotalSeconds, MidpointRounding.AwayFromZero);
            timelineSlider.StepFrequency = SliderFrequency(OutputMedia.NaturalDuration.TimeSpan);
            SetupTimer();

            MetroEventSource.Log.Info("SeekTo:"+seekto.TotalMilliseconds);
            if (seekto.TotalMilliseconds > 0)
            {
                // The PlayTo switch flag is one-shot: it is cleared here so later opens under
                // PlayTo do not seek.
                if (_playtoskipenabled || !_playtoenabled)
                {
                    _playtoskipenabled = false;
                    OutputMedia.Position = seekto;
                }
            }

            Play();
        }

        #region PlayTo Assistance
        /// <summary>
        /// Only audio-capable targets enable PlayTo handling. Nothing in this class sets the flag
        /// back to false.
        /// </summary>
        private void ptm_SourceSelected(PlayToManager sender, PlayToSourceSelectedEventArgs args)
        {
            // A user has selected a PlayTo target.
            MetroEventSource.Log.Debug("PlayTo: " + args.FriendlyName);
            if (args.SupportsAudio)
            {
                _playtoenabled = true;
            }
        }

        /// <summary>
        /// Provides the element's PlayToSource, switching to the cached file first if it is not
        /// already playing. Requests made before a cached path is known get no source. The deferral
        /// is completed on the UI thread after SetSource.
        /// </summary>
        private async void ptm_SourceRequested(PlayToManager sender, PlayToSourceRequestedEventArgs e)
        {
            try
            {
                //This method is called when we are requested to play something to another device.
                //We are being asked to provide a SourceRequest.  We will provide this
                //by setting that property to a PlayToSource.
                if (track_url == localurl || localurl != null)
                {
                    var sr = e.SourceRequest;
                    PlayToSource controller = null;

                    //It sometimes takes a bit of time to figure out exactly what and how you
                    //want to play something to the target.  Because of this you are able to
                    //request a Deferral.  You will need to call Complete on this deferral.
                    var deferral = e.SourceRequest.GetDeferral();

                    //This call must occur on the UI thread.
                    await Dispatcher.RunAsync(CoreDispatcherPriority.High, () =>
                    {
                        if (track_url != localurl)
                        {
                            noplay = false;
                            OutputMedia.Source = new Uri(localurl);
                            track_url = localurl;
                            // Lets the PlayMedia raised by this switch restore seekto despite
                            // PlayTo being enabled.
                            _playtoskipenabled = true;
                        }

                        try
                        {
                            controller = OutputMedia.PlayToSource;
                        }
                        catch (Exception ex)
                        {
                            MetroEventSource.Log.Error("PTE: " + ex.Message);
                        }

                        //Provide the PlayToSource to the SourceRequest.
                        sr.SetSource(controller);

                        //We call complete on our deferral to let the core know that it can drop its locks
                        //and wait for our response.
                        deferral.Complete();
                    });
                }
            }
            catch (Exception ex)
            {
                MetroEventSource.Log.Error("PTE: " + ex.Message);
            }
        }

        /// <summary>
        /// The three PlayTo connection handlers only log: the error code and message, a transfer
        /// marker, or the old and new connection state.
        /// </summary>
        private void Connection_Error(PlayToConnection sender, PlayToConnectionErrorEventArgs args)
        {
            MetroEventSource.Log.Error("CE: " + args.Code + " - " + args.Message);
        }

        private void Connection_Transferred(PlayToConnection sender, PlayToConnectionTransferredEventArgs args)
        {
            MetroEventSource.Log.Debug("CT");
        }

        private void Connection_StateChanged(PlayToConnection sender, PlayToConnectionStateChangedEventArgs args)
        {
            MetroEventSource.Log.Debug("CS:" + args.PreviousState + "|" + args.CurrentState);
        }
        #endregion

        /// <summary>
        /// With a source assigned, starts playback on the UI thread and sets Share.IsPlaying, which
        /// the system media control handlers read. Without one, requests a track through
        /// FetchTrack.
        /// </summary>
        public async void Play()
        {
            if (!noplay)
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    Share.IsPlaying = true;
                    OutputMedia.Play();
                    PlayButton.Visibility = Visibility.Collapsed;
                    PauseButton.Visibility = Visibility.Visible;
                });
            }
            else
            {
                if (FetchTrack != null)
                {
                    FetchTrack();
                }
            }
        }

        /// <summary>
        /// Saves the volume as a string under the AppName-based key, then applies it on a 0 to 1
        /// scale. For example, 75 becomes 0.75. A failed save is logged, and the volume is applied
        /// anyway.
        /// </summary>
        public void ChangeVolume(int value)
        {
            try
            {
                ApplicationData.Current.LocalSettings.Values[Application.Current.Resources["AppName"] + "Volume"] = "" + value;
            }
            catch (Exception)
            {
                MetroEventSource.Log.Info("Volume could not be saved.");
            }
            OutputMedia.Volume = value / 100.0;
        }

        public async void Stop()
        {
            if (!noplay)
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    Share.IsPlaying = false;
                    OutputMedia.Stop();
                    PlayButton.Visibility = Visibility.Visible;
                    PauseButton.Visibility = Visibility.Collapsed;
                });
            }
        }

        public async void Pause()
        {
            if (!noplay)
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    Share.IsPlaying = false;
                    OutputMedia.Pause();
                    PlayButton.Visibility = Visibility.Visible;
                    PauseButton.Visibility = Visibility.Collapsed;
                });
            }
        }

        /// <summary>
        /// Shows the full duration, stops the media and runs the end-of-track path. Share.IsPlaying
        /// is still true there if the track was playing, so the MediaEnded callback is chosen over
        /// NextTrack.
        /// </summary>
        public async void Next()
        {
            if (!noplay)
            {
                await Dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                {
                    timeremaining = OutputMedia.NaturalDuration.TimeSpan;
                    MediaStatus.Text = string.Format("{0}:{1}:{2}", timeremaining.Hours.ToString("00"), timeremaining.Minutes.ToString("00"), timeremaining.Seconds.ToString("00"));
                    OutputMedia.Stop();
                    PlayButton.Visibility = Visibility.Visible;
                    PauseButton.Visibility = Visibility.Collapsed;
                    TriggerMediaEnded();
                });
            }
        }

        private void Button_Play_Click(object sender, RoutedEventArgs e)
        {
            Play();
        }

        private void Button_Pause_Click(object sender, RoutedEventArgs e)
        {
            Pause();
        }

        private void Button_Stop_Click(object sender, RoutedEventArgs e)
        {
            Stop();
        }

        private void Button_Next_Click(object sender, RoutedEventArgs e)
        {
            Next();
        }

        /// <summary>
        /// System media control handlers check Share.IsPlaying so that Play, Pause or Stop run only
        /// when they would change the state. Next is always forwarded.
        /// </summary>
        void MediaControl_PlayPauseTogglePressed(object sender, object e)
        {
            if (Share.IsPlaying)
            {
                Pause();
            }
            else
            {
                Play();
            }
        }

        void MediaControl_PlayPressed(object sender, object e)
        {
            if (!Share.IsPlaying)
            {
                Play();
            }
        }

        void MediaControl_PausePressed(object sender, object e)
        {
            if (Share.IsPlaying)
            {
                Pause();
            }
        }

        void MediaControl_StopPressed(object sender, object e)
        {
            if (Share.IsPlaying)
            {
                Stop();
            }
        }

        void MediaControl_NextPressed(object sender, object e)
        {
            Next();
        }

        /// <summary>
        /// Keeps the timer in step with the media state: it runs while playing, unless a drag is in
        /// progress, and stops on pause or stop. Stopped also resets the remaining time and slider.
        /// It does nothing before SetupTimer has created a timer.
        /// </summary>
        private void OutputMedia_CurrentStateChanged(object sender, RoutedEventArgs e)
        {
            if (_timer != null)
            {
                if (OutputMedia.CurrentState == MediaElementState.Playing)
                {
                    if (_sliderpressed)
                    {
                        _timer.Stop();
                    }
                    else
                    {
                        _timer.Start();
                    }
                }
                if (OutputMedia.CurrentState == MediaElementState.Paused)
                {
                    _timer.Stop();
                }
                if (OutputMedia.CurrentState == MediaElementState.Stopped)
                {
                    timeremaining = OutputMedia.NaturalDuration.TimeSpan;
                    MediaStatus.Text = string.Format("{0}:{1}:{2}", timeremaining.Hours.ToString("00"), timeremaining.Minutes.ToString("00"), timeremaining.Seconds.ToString("00"));
                    _timer.Stop();
                    timelineSlider.Value = 0;
                }
            }
        }

        /// <summary>
        /// Seeks only for changes made by the user outside a drag, such as a click or keyboard
        /// input. A timer-driven change clears the one-shot flag set in _timer_Tick. During a drag,
        /// seeking waits for PointerCaptureLost.
        /// </summary>
        private void timelineSlider_ValueChanged(object sender, RangeBaseValueChangedEventArgs e)
        {
            if (!_sliderpressed && !_autosliderupdate)
            {
                OutputMedia.Position = TimeSpan.FromSeconds(e.NewValue);
            }
            else
            {
                _autosliderupdate = false;
            }
        }

        DispatcherTimer _timer = null;
        TimeSpan seekto;

        /// <summary>
        /// Guards against volumeSlider not yet being assigned when ValueChanged is raised.
        /// </summary>
        private void ChangeMediaVolume(object sender, RangeBaseValueChangedEventArgs e)
        {
            if (volumeSlider != null)
            {
                ChangeVolume((int)volumeSlider.Value);
            }
        }

        /// <summary>
        /// The visual state follows the button's IsChecked, while the shared MainPage flag is
        /// toggled independently of it. Shuffle below works the same way.
        /// </summary>
        private void Toggle_Repeat(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(sender as Control, ((ToggleButton)sender).IsChecked.Value ? "Checked" : "Unchecked", false);
            MainPage.repeatAll = !MainPage.repeatAll;
        }

        private void Toggle_Shuffle(object sender, RoutedEventArgs e)
        {
            VisualStateManager.GoToState(sender as Control, ((ToggleButton)sender).IsChecked.Value ? "Checked" : "Unchecked", false);
            MainPage.shuffle = !MainPage.shuffle;
        }

        /// <summary>
        /// Has the same effect as the system Previous button: it calls PrevTrack if one is
        /// registered.
        /// </summary>
        private void Button_Prev_Click(object sender, RoutedEventArgs e)
        {
            if (PrevTrack != null)
            {
                PrevTrack();
            }
        }
    }
}
