using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace Torvevik
{
    /// <summary>
    /// Picks the template of a panel in StoryView, RadioCarouselPanel and SuppPanel: an ad in the size its AdType names
    /// (AdTemplateSelector), a story, the radio carousel or the artist info.
    /// </summary>
    public class PanelTemplateSelector : DataTemplateSelector
    {
        public DataTemplate StoryTemplate { get; set; }

        public DataTemplate CarouselTemplate { get; set; }

        public DataTemplate ArtistInfoTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            var story = item as StoryCollection;
            var radio = item as RadioPanelCollection;
            var side = item as CategoryPlaylistCollection;
            if (story != null && !story.isAd)
                return StoryTemplate;
            if (radio != null && radio.type == RadioPanelCollection.CAROUSEL)
                return CarouselTemplate;
            if (radio != null && radio.type == RadioPanelCollection.ARTISTINFO)
                return ArtistInfoTemplate;
            switch (story != null ? story.AdType : radio != null ? radio.AdType : side != null ? side.AdType : 0)
            {
                case 1: return AdTemplateSelector.AdTemplate250x250;
                case 2: return AdTemplateSelector.AdTemplate300x600;
                case 3: return AdTemplateSelector.AdTemplate160x600;
                default: return AdTemplateSelector.AdTemplate300x250;
            }
        }
    }
}
