using Torvevik.Common;
using Windows.UI.Xaml;


namespace Torvevik.ViewModel
{
    class CategoryFlyoutViewModel : ViewModelBase
    {
        private string _title;
        IncrementalCategoryPlaylistCollection _items;

        int _flyoutWidth;

        public int FlyoutWidth
        {
            get { return _flyoutWidth; }
            set { this.SetValue(ref _flyoutWidth, value); }
        }

        public IncrementalCategoryPlaylistCollection Items
        {
            get { return _items; }
        }
        public string Title
        {
            get { return _title; }
            set { this.SetValue(ref _title, value); }
        }

        public CategoryFlyoutViewModel(string category, string title, int width)
        {
            _items = new IncrementalCategoryPlaylistCollection(category, Window.Current.Dispatcher);
            Title = title;
            FlyoutWidth = width;
        }
    }
}
