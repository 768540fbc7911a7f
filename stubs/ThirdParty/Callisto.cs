// Stand-in for Callisto.Controls (Callisto toolkit, not served): Flyout, Menu, MenuItem, WatermarkTextBox as plain
// controls, with the members the app calls. The flyout opens in a light-dismiss Popup beside its PlacementTarget.
using Windows.Foundation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;

namespace Callisto.Controls
{
    public class Flyout : ContentControl
    {
        private Popup _popup;

        public UIElement PlacementTarget { get; set; }

        public PlacementMode Placement { get; set; }

        public bool IsOpen
        {
            get { return _popup != null && _popup.IsOpen; }
            set
            {
                if (value && _popup == null)
                    _popup = new Popup { Child = this, IsLightDismissEnabled = true };
                if (value && PlacementTarget != null)
                {
                    Point p = PlacementTarget.TransformToVisual(null).TransformPoint(new Point(0, 0));
                    Size target = PlacementTarget.RenderSize;
                    switch (Placement)
                    {
                        case PlacementMode.Right: p.X += target.Width; break;
                        // Any placement but Right puts the flyout below its target in this stub,
                        // while Callisto's Flyout also places it above or to the left for Top and
                        // Left.
                        default: p.Y += target.Height; break;
                    }
                    _popup.HorizontalOffset = p.X;
                    _popup.VerticalOffset = p.Y;
                }
                if (_popup != null)
                    _popup.IsOpen = value;
            }
        }
    }

    public class Menu : ItemsControl
    {
    }

    public class MenuItem : ContentControl
    {
        public string Text
        {
            get { return Content as string; }
            set { Content = value; }
        }
    }

    public class WatermarkTextBox : TextBox
    {
        public string Watermark
        {
            get { return PlaceholderText; }
            set { PlaceholderText = value; }
        }
    }
}
