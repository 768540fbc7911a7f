using Callisto.Controls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.Popups;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;

namespace Torvevik.Common
{
    public class Background
    {
        private static int[][] data = { 
                                            new[] { 0, 0, 100, 100, 0, 0, 100, 100 },
                                            new[] { 100, 0, 100, 100, 0, 0, 100, 100 }, 
                                            new[] { 200, 0, 200, 100, 0, 100, 200, 200 },
                                            new[] { 400, 0, 200, 100, 0, 100, 200, 200 },
                                            new[] { 600, 0, 200, 100, 0, 100, 200, 200 },
                                            new[] { 0, 100, 200, 200, 0, 0, 200, 200 },
                                            new[] { 200, 100, 200, 200, 0, 0, 200, 200 },
                                            new[] { 400, 100, 100, 100, 0, 0, 100, 100 },
                                            new[] { 500, 100, 300, 300, 0, 0, 300, 300 },
                                            new[] { 400, 200, 100, 100, 0, 0, 100, 100 },
                                            new[] { 0, 300, 300, 300, 0, 0, 300, 300 },
                                            new[] { 300, 300, 100, 100, 0, 0, 100, 100 },
                                            new[] { 400, 300, 100, 100, 0, 0, 100, 100 },
                                            new[] { 300, 400, 200, 200, 0, 0, 200, 200 },
                                            new[] { 500, 400, 200, 200, 0, 0, 200, 200 },
                                            new[] { 700, 400, 100, 100, 0, 0, 100, 100 },
                                            new[] { 700, 500, 100, 100, 0, 0, 100, 100 }
                                        };

        const int dimmer = 230;

        public async static Task<WriteableBitmap> getBitmap(IReadOnlyList<StorageFile> files, int index)
        {
            var bitmap = new WriteableBitmap(1, 1);
            using (var fileStream =
                await Windows.Storage.Streams.RandomAccessStreamReference.CreateFromFile(files.ElementAt(index))
                    .OpenReadAsync())
            {
                try
                {
                    var decoder = await BitmapDecoder.CreateAsync(fileStream);
                    var softwareBitmap = await decoder.GetFrameAsync(0);  
                    
                    var provider = await softwareBitmap.GetPixelDataAsync();
                    var data = provider.DetachPixelData();

                    int width = (int)softwareBitmap.PixelWidth;
                    int height = (int)softwareBitmap.PixelHeight;

                    if (width == 640 && height == 640)
                    {
                        bitmap = new WriteableBitmap(width, height);
                        var stream = bitmap.PixelBuffer.AsStream();
                        stream.Seek(0, SeekOrigin.Begin);
                        stream.Write(data, 0, data.Length);
                        bitmap.ForEach((x, y, color) =>
                        {
                            return Color.FromArgb((byte)(color.A - Background.dimmer > 0 ? color.A - Background.dimmer : 0),
                                color.R, color.G, color.B);
                        });

                        bitmap.Invalidate();
                    }
                }
                catch (Exception)
                {

                }
            }

            return bitmap;
        }

        public async static Task CreateCollage(IReadOnlyList<StorageFile> files)
        {
            var background = new WriteableBitmap(800, 600);
            background.Clear(new Color()
            {
                R = 0x00,
                G = 0x71,
                B = 0xbc
            });
            
            var shuffle = new Utils.Shuffle(files.Count, files.Count+1);
            if (files.Count >= data.Length)
            {
                for (int n = 0; n < data.Length; n++)
                {
                    var file = shuffle.getNext(-1);
                    var image = await getBitmap(files, file);

                    var x = data[n][0];
                    var y = data[n][1];
                    var w = data[n][2];
                    var h = data[n][3];
                    var nX = data[n][4];
                    var nY = data[n][5];
                    var nW = data[n][6];
                    var nH = data[n][7];

                    background.Blit(new Rect(x, y, w, h), image.Resize(nW, nH, WriteableBitmapExtensions.Interpolation.Bilinear), new Rect(nX, nY, nW - nX, nH - nY));
                }

                var f = await ApplicationData.Current.LocalFolder.CreateFileAsync("collage.jpg", CreationCollisionOption.GenerateUniqueName);
                if (f != null)
                {
                    using (var s = await f.OpenAsync(FileAccessMode.ReadWrite))
                    {
                        var enc = await BitmapEncoder.CreateAsync(BitmapEncoder.JpegEncoderId, s);
                        var stream = background.PixelBuffer.AsStream();
                        byte[] array = new byte[stream.Length];
                        await stream.ReadAsync(array, 0, array.Length);
                        enc.SetPixelData(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Ignore, (uint)background.PixelWidth, (uint)background.PixelHeight, 96.0, 96.0, array);

                        await enc.FlushAsync();
                    }
                }

                ApplicationData.Current.LocalSettings.Values["collage"] = "ms-appdata:///local/" + f.Name;
            }
        }
    }
}
