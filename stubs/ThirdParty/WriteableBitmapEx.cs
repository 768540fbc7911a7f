// Stand-in for WriteableBitmapEx (WinRT build, not served), in the namespace it uses: the pixel operations the app's
// collage calls (ForEach, Clear, Blit, Resize), done for real on the bitmap's premultiplied BGRA pixel buffer.
using System;
using System.IO;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.UI;

namespace Windows.UI.Xaml.Media.Imaging
{
    public static class WriteableBitmapExtensions
    {
        public enum Interpolation { Bilinear }

        private static int[] GetPixels(WriteableBitmap bmp)
        {
            byte[] bytes = bmp.PixelBuffer.ToArray();
            int[] pixels = new int[bytes.Length / 4];
            Buffer.BlockCopy(bytes, 0, pixels, 0, pixels.Length * 4);
            return pixels;
        }

        private static void SetPixels(WriteableBitmap bmp, int[] pixels)
        {
            byte[] bytes = new byte[pixels.Length * 4];
            Buffer.BlockCopy(pixels, 0, bytes, 0, bytes.Length);
            Stream stream = bmp.PixelBuffer.AsStream();
            stream.Seek(0, SeekOrigin.Begin);
            stream.Write(bytes, 0, bytes.Length);
            bmp.Invalidate();
        }

        private static int Premultiply(Color c)
        {
            int a = c.A + 1;
            return (c.A << 24) | ((c.R * a >> 8) << 16) | ((c.G * a >> 8) << 8) | (c.B * a >> 8);
        }

        public static void ForEach(this WriteableBitmap bmp, Func<int, int, Color, Color> func)
        {
            int[] pixels = GetPixels(bmp);
            int w = bmp.PixelWidth, h = bmp.PixelHeight;
            for (int y = 0, i = 0; y < h; y++)
                for (int x = 0; x < w; x++, i++)
                {
                    int c = pixels[i];
                    pixels[i] = Premultiply(func(x, y, Color.FromArgb((byte)(c >> 24), (byte)(c >> 16), (byte)(c >> 8), (byte)c)));
                }
            SetPixels(bmp, pixels);
        }

        public static void Clear(this WriteableBitmap bmp, Color color)
        {
            int[] pixels = GetPixels(bmp);
            Array.Fill(pixels, Premultiply(color));
            SetPixels(bmp, pixels);
        }

        // Draws sourceRect of source scaled into destRect, alpha-blended over what is there.
        public static void Blit(this WriteableBitmap bmp, Rect destRect, WriteableBitmap source, Rect sourceRect)
        {
            int[] dst = GetPixels(bmp), src = GetPixels(source);
            int dw = bmp.PixelWidth, dh = bmp.PixelHeight, sw = source.PixelWidth, sh = source.PixelHeight;
            double sx = sourceRect.Width / destRect.Width, sy = sourceRect.Height / destRect.Height;
            for (int y = Math.Max(0, (int)destRect.Y); y < Math.Min(dh, (int)(destRect.Y + destRect.Height)); y++)
                for (int x = Math.Max(0, (int)destRect.X); x < Math.Min(dw, (int)(destRect.X + destRect.Width)); x++)
                {
                    int u = (int)(sourceRect.X + (x - destRect.X) * sx), v = (int)(sourceRect.Y + (y - destRect.Y) * sy);
                    if (u < 0 || v < 0 || u >= sw || v >= sh)
                        continue;
                    int s = src[v * sw + u], d = dst[y * dw + x], ia = 255 - (int)((uint)s >> 24), r = 0;
                    for (int shift = 0; shift < 32; shift += 8)
                        r |= Math.Min(255, ((s >> shift) & 0xff) + (((d >> shift) & 0xff) * ia / 255)) << shift;
                    dst[y * dw + x] = r;
                }
            SetPixels(bmp, dst);
        }

        /// <summary>
        /// This stub ignores the interpolation argument and always blends bilinearly, and its
        /// Interpolation enum has only Bilinear, while WriteableBitmapEx also offers
        /// NearestNeighbor and honours the choice.
        /// </summary>
        public static WriteableBitmap Resize(this WriteableBitmap bmp, int width, int height, Interpolation interpolation)
        {
            int[] src = GetPixels(bmp), dst = new int[width * height];
            int sw = bmp.PixelWidth, sh = bmp.PixelHeight;
            double fx = (double)sw / width, fy = (double)sh / height;
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    double u = Math.Max(0, (x + 0.5) * fx - 0.5), v = Math.Max(0, (y + 0.5) * fy - 0.5);
                    int x0 = Math.Min(sw - 1, (int)u), y0 = Math.Min(sh - 1, (int)v);
                    int x1 = Math.Min(sw - 1, x0 + 1), y1 = Math.Min(sh - 1, y0 + 1);
                    double ax = u - x0, ay = v - y0;
                    int c00 = src[y0 * sw + x0], c10 = src[y0 * sw + x1], c01 = src[y1 * sw + x0], c11 = src[y1 * sw + x1], r = 0;
                    for (int shift = 0; shift < 32; shift += 8)
                    {
                        double top = ((c00 >> shift) & 0xff) * (1 - ax) + ((c10 >> shift) & 0xff) * ax;
                        double bottom = ((c01 >> shift) & 0xff) * (1 - ax) + ((c11 >> shift) & 0xff) * ax;
                        r |= (int)(top * (1 - ay) + bottom * ay + 0.5) << shift;
                    }
                    dst[y * width + x] = r;
                }
            var result = new WriteableBitmap(width, height);
            SetPixels(result, dst);
            return result;
        }
    }
}
