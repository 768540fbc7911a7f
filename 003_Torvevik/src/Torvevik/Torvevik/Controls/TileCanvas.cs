/*
 * Fills the canvas with copies of ImageSource, one Image per tile at the bitmap's pixel size, laid
 * out column by column from the top left. The tiles are rebuilt when the canvas resizes, when
 * ImageSource changes and when a new BitmapImage finishes opening.
 */
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;

namespace Torvevik
{
    /// <summary>
    /// The page background: ImageSource repeated in tiles over the whole canvas.
    /// </summary>
    public class TileCanvas : Canvas
    {
        public static readonly DependencyProperty ImageSourceProperty =
            DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(TileCanvas), new PropertyMetadata(null, ImageSourceChanged));

        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public TileCanvas()
        {
            SizeChanged += (s, e) => Rebuild();
        }

        private static void ImageSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var canvas = (TileCanvas)d;
            var image = e.NewValue as BitmapImage;
            // A BitmapImage reports zero pixel size until it has opened, so Rebuild runs again on
            // ImageOpened; the direct call below covers an image that is already loaded.
            if (image != null)
                image.ImageOpened += (s, a) => canvas.Rebuild();
            canvas.Rebuild();
        }

        private void Rebuild()
        {
            // Clearing first keeps tiles from earlier sizes or images from piling up.
            Children.Clear();
            var image = ImageSource as BitmapSource;
            if (image == null || image.PixelWidth == 0 || image.PixelHeight == 0)
                return;
            // Example: a 100×80 image on a 250×200 canvas gives x 0, 100, 200 and y 0, 80, 160, so
            // nine tiles, the last column and row reaching past the edge.
            for (int x = 0; x < ActualWidth; x += image.PixelWidth)
                for (int y = 0; y < ActualHeight; y += image.PixelHeight)
                {
                    var tile = new Image { Source = image, Width = image.PixelWidth, Height = image.PixelHeight, Stretch = Stretch.None };
                    SetLeft(tile, x);
                    SetTop(tile, y);
                    Children.Add(tile);
                }
        }
    }
}
