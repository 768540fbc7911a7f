// The callers write both "using Torvevik.Logging.Log;" and "Log.MetroEventSource": one namespace, and this alias.
global using Log = Torvevik.Logging.Log;
using System;
using System.Diagnostics.Tracing;
using System.Threading;
using Windows.Storage;

namespace Torvevik.Logging.Log
{
    /// <summary>
    /// The app's event source: log levels, plus page views for the usage tracker.
    /// </summary>
    public sealed class MetroEventSource : EventSource
    {
        public static MetroEventSource Log = new MetroEventSource();

        [Event(1, Level = EventLevel.Verbose)]
        public void Debug(string message) { WriteEvent(1, message); }

        [Event(2, Level = EventLevel.Informational)]
        public void Info(string message) { WriteEvent(2, message); }

        [Event(3, Level = EventLevel.Error)]
        public void Error(string message) { WriteEvent(3, message); }

        [Event(4, Level = EventLevel.Critical)]
        public void Critical(string message) { WriteEvent(4, message); }

        [Event(5, Level = EventLevel.Informational)]
        public void PageView(string page) { WriteEvent(5, page); }

        [Event(6, Level = EventLevel.Informational)]
        public void InitTracker() { WriteEvent(6); }
    }

    /// <summary>
    /// Appends every event it is enabled for to a log file in the app's local folder.
    /// </summary>
    public sealed class StorageFileEventListener : EventListener
    {
        private readonly SemaphoreSlim semaphore = new SemaphoreSlim(1);
        private readonly string name;
        private StorageFile file;

        public StorageFileEventListener(string name)
        {
            this.name = name;
        }

        protected override async void OnEventWritten(EventWrittenEventArgs e)
        {
            var line = string.Format("{0:u} {1} {2}: {3}", DateTime.Now, e.Level, e.EventName, e.Payload.Count > 0 ? e.Payload[0] : "");
            await semaphore.WaitAsync();
            try
            {
                if (file == null)
                    file = await ApplicationData.Current.LocalFolder.CreateFileAsync(name + ".log", CreationCollisionOption.OpenIfExists);
                await FileIO.AppendTextAsync(file, line + Environment.NewLine);
            }
            catch (Exception)
            {
            }
            finally
            {
                semaphore.Release();
            }
        }
    }
}
