using Torvevik.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Networking.BackgroundTransfer;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;

namespace Torvevik.Utils
{
    public class FileManager
    {
        /// <summary>
        /// Shared instance that lets the static GetCachedFileOrDownload reach the instance method
        /// getCachedFile.
        /// </summary>
        private static FileManager _instance = new FileManager();

        public delegate void CachingComplete(string fileName);
        /// <summary>
        /// Read by FileCachingComplete when a download finishes; there is one field per instance,
        /// so each DownloadFileToCache call on the same instance overwrites the previous callback.
        /// </summary>
        public CachingComplete cachingComplete;

        public static string GetHashCode(string url)
        {
            // Formats the int hash as uppercase hex: 255 gives "FF", and a negative hash such as
            // -1 gives "FFFFFFFF" (two's complement).
            return String.Format("{0:X}", url.GetHashCode());
        }
        
        /// <summary>
        /// Waits for the whole download and returns its URI, or null on any failure; with the
        /// default GenerateUniqueName a name collision creates a file under a new name, and the URI
        /// uses that actual name.
        /// </summary>
        public static async Task<string> DownloadFileToScratch(string url, CreationCollisionOption value = CreationCollisionOption.GenerateUniqueName)
        {
            string localurl = null;
            ApplicationData temporaryFolder = ApplicationData.Current;

            try
            {
                string filename = GetHashCode(url);
                BackgroundDownloader downloader = new BackgroundDownloader();

                StorageFile sample_file = await temporaryFolder.TemporaryFolder.CreateFileAsync(filename, value);

                // Built from the created file's real name, which can differ from filename when a
                // unique name was generated.
                localurl = "ms-appdata:///temp/" + sample_file.Name;
                
                DownloadOperation download = downloader.CreateDownload(new Uri(url), sample_file);

                await download.StartAsync();

            }
            catch (Exception)
            {
                // A failed download can leave the created file behind, possibly empty;
                // getCachedFile deletes empty files when it later finds them.
                localurl = null;
            }

            return localurl;
        }

        public static async Task<string> GetCachedFileOrDownload(string url)
        {
            string filename = GetHashCode(url);
            // Only a file named exactly with the hash is found, so copies saved under generated
            // unique names are not reused.
            string localurl = await _instance.getCachedFile(filename);

            if (localurl == null)
            {
                localurl = await DownloadFileToScratch(url);
            }

            return localurl;
        }



        /// <summary>
        /// Fire-and-forget: the method returns before the download finishes, and the URI reaches
        /// func only through FileCachingComplete; ReplaceExisting overwrites an earlier file with
        /// the same name.
        /// </summary>
        public async void DownloadFileToCache(string url, string fileName, CachingComplete func)
        {
            //should be called by single thread only
            try
            {
                ApplicationData temporaryFolder = ApplicationData.Current;
                {
                    StorageFile sample_file = await temporaryFolder.TemporaryFolder.CreateFileAsync(fileName, CreationCollisionOption.ReplaceExisting);

                    BackgroundDownloader downloader = new BackgroundDownloader();

                    DownloadOperation download = downloader.CreateDownload(new Uri(url), sample_file);

                    var asyncInfo = download.StartAsync();
                    // The handler runs when the operation ends, whether it succeeded or failed.
                    asyncInfo.Completed = new AsyncOperationWithProgressCompletedHandler<Windows.Networking.BackgroundTransfer.DownloadOperation, Windows.Networking.BackgroundTransfer.DownloadOperation>(FileCachingComplete);

                    cachingComplete = func;
                }
            }
            catch (Exception  x)
            {
                // Logs the HResult as hex; for example, -2147024894 prints as "0x80070002".
                Log.MetroEventSource.Log.Critical(string.Format("DF: 0x{0}", x.HResult.ToString("X")));
            }
        }
        /// <summary>
        /// Returns a URI only for an existing non-empty file; a missing file or any error gives
        /// null, and an empty file is deleted and also gives null.
        /// </summary>
        public async Task<string> getCachedFile(string fileName)
        {
            StorageFile file_exists = null;

            try
            {
                file_exists = await ApplicationData.Current.TemporaryFolder.GetFileAsync(fileName);
            }
            catch (Exception)
            {
                file_exists = null;
            }
            string  localurl = null;
            try
            {
                if (file_exists != null)
                    {
                var fileinfo = await file_exists.GetBasicPropertiesAsync();
                if (fileinfo.Size > 0)
                {
                    localurl = "ms-appdata:///temp/" + file_exists.Name;
                }
                else
                {
                        await file_exists.DeleteAsync();
                }
                    }
            }
            catch (Exception)
            { 
            }
            return localurl;
        }

        /// <summary>
        /// GetResults throws if the download failed, leaving file null, so the callback is skipped;
        /// the callback fires only for a file larger than zero bytes.
        /// </summary>
        private async void FileCachingComplete(Windows.Foundation.IAsyncOperationWithProgress<DownloadOperation, DownloadOperation> asyncInfo,
            AsyncStatus asyncStatus)
        {
            Windows.Storage.IStorageFile file = null;
            try
            {
                file = asyncInfo.GetResults().ResultFile;
                
              
            }
            catch (Exception x)
            { 
                Log.MetroEventSource.Log.Critical(string.Format("FC1: 0x{0}", x.HResult.ToString("X")));
            }
            

            try
            {
                if (file != null && file.Name.Length > 0)
                {
                    var fileinfo = await file.GetBasicPropertiesAsync();
                    if (fileinfo.Size > 0)
                    {
                        string localurl = "ms-appdata:///temp/" + file.Name;
                        if (cachingComplete != null) cachingComplete(localurl);
                    }
                    else
                    {
                        // A zero-byte result is removed and no callback is made.
                        await file.DeleteAsync();
                    }
                }
            }
            catch (Exception x)
            {
                Log.MetroEventSource.Log.Critical(string.Format("FC2: 0x{0}", x.HResult.ToString("X")));
            }
        }
        /// <summary>
        /// Sums the sizes of all temp-folder files; if an error stops the loop, the partial total
        /// is still reported.
        /// </summary>
        public static async Task<string> GetCacheSize()
        {
            UInt64 result = 0;
            try
            {
                IReadOnlyList<StorageFile> files = await ApplicationData.Current.TemporaryFolder.GetFilesAsync();
                foreach (var file in files)
                {
                    UInt64 prev = result;
                    var fileproperties = await file.GetBasicPropertiesAsync();
                    result = prev + fileproperties.Size;
                }
            }
            catch (Exception  x)
            {
                Log.MetroEventSource.Log.Error(string.Format("GC: 0x{0}", x.HResult.ToString("X")));             
            }
            // Integer division truncates: 3,500,000 bytes / 1,048,576 gives "3 MB", and anything
            // under 1 MiB gives "0 MB".
            return (result / (1024 * 1024)) + " MB";
        }

        /// <summary>
        /// async void, so callers cannot await completion; it empties the whole temporary folder,
        /// not only files this class created.
        /// </summary>
        public static async void ClearCache()
        {
            try
            {
                await ApplicationData.Current.ClearAsync(ApplicationDataLocality.Temporary);
            }
            catch (Exception  x)
            {
                Log.MetroEventSource.Log.Critical(string.Format("CC: 0x{0}", x.HResult.ToString("X")));
            }
        }

        /// <summary>
        /// Removes the 19-character prefix to get the file name; URIs no longer than the prefix are
        /// ignored, and lookup or delete errors are swallowed.
        /// </summary>
        public static async void DeleteCacheFile(string localurl)
        {
            var prefix = "ms-appdata:///temp/";

            if (localurl.Length > prefix.Length)
            {
                string name = localurl.Substring(prefix.Length);
                if (name.Length > 0)
                {
                    try
                    {
                        StorageFile file_exists = await ApplicationData.Current.TemporaryFolder.GetFileAsync(name);
                        await file_exists.DeleteAsync();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Collects temp files that decode as bitmaps, then appends the bundled collage assets; a
        /// failure in GetFilesAsync is outside any try and reaches the caller.
        /// </summary>
        public static async Task<List<StorageFile>> getCachedImages()
        {
            List<StorageFile> allImages = new List<StorageFile>();
            ApplicationData temporaryFolder = ApplicationData.Current;
            
            IReadOnlyList<StorageFile> files = await temporaryFolder.TemporaryFolder.GetFilesAsync();
            try
            {
                foreach (var file in files)
                {
                    {
                        try
                        {
                            // Files whose display name contains a space are skipped.
                            if (file.DisplayName != null && !file.DisplayName.Contains(' '))
                            {
                                IRandomAccessStreamWithContentType stream = await Windows.Storage.Streams.RandomAccessStreamReference.CreateFromFile(file).OpenReadAsync();
                                try
                                {
                                    // The decoder serves only as a format test: a file that cannot
                                    // be decoded throws here and is left out.
                                    BitmapDecoder imgDecoder = await BitmapDecoder.CreateAsync(stream);
                                    allImages.Add(file);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Loads assets 1.jpg through 22.jpg in order; the first missing one ends the loop,
                // and assets already added are kept.
                for (int i = 1; i <= 22; i++)
                {
                    StorageFile file = await StorageFile.GetFileFromApplicationUriAsync(new Uri("ms-appx:///Assets/Collage/" + i + ".jpg"));
                    allImages.Add(file);
                }
            }
            catch (Exception)
            {

            }

            return allImages;
        }
    }
}
