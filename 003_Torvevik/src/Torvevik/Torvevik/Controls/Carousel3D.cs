using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;

namespace Torvevik
{
    /// <summary>
    /// The radio station's track covers in a row (the RadioCarouselPanel's first panel): the playing track is raised and
    /// brought into view, the others lean back; a click on a cover plays it.
    /// </summary>
    public class Carousel3D : GridView
    {
        public IncrementalTrackCollection.func playback;

        public Carousel3D()
        {
            IsItemClickEnabled = true;
            SelectionMode = ListViewSelectionMode.Single;
            ItemClick += (s, e) =>
            {
                TrackCollection t = e.ClickedItem as TrackCollection;
                if (t != null && playback != null)
                    playback(t, Source.IndexOf(t), null);
            };
            SelectionChanged += (s, e) =>
            {
                foreach (var item in Items)
                {
                    var container = ContainerFromItem(item) as GridViewItem;
                    if (container != null)
                        container.Projection = new PlaneProjection { RotationY = item == SelectedItem ? 0 : 30 };
                }
            };
        }

        public IncrementalTrackCollection Source
        {
            get { return ItemsSource as IncrementalTrackCollection; }
            set { ItemsSource = value; }
        }

        public void SetPos(string id)
        {
            foreach (var item in Items)
            {
                TrackCollection t = item as TrackCollection;
                if (t != null && t.id == id)
                {
                    SelectedItem = t;
                    ScrollIntoView(t);
                    break;
                }
            }
        }
    }
}
