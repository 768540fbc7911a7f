using Torvevik.Common;
using Torvevik.EvsaTia;
using belsatec.metadata.proto;
using Windows.UI.Xaml;

namespace Torvevik.ViewModel
{
    class ArtistFlyoutViewModel : ViewModelBase
    {
        private Artist artist;
        private string _title;
        private string _artistPortrait;
        private string _bio;
        private IncrementalTrackCollection _topTracks;
        private IncrementalArtistAlbumCollection _albumGroups;
        private string _genre;
        private int _flyoutWidth;
        System.Windows.Input.ICommand _playTrackCommand;

        public System.Windows.Input.ICommand PlayTrackCommand
        {
            get { return _playTrackCommand; }
        }

        public int FlyoutWidth
        {
            get { return _flyoutWidth; }
            set { this.SetValue(ref _flyoutWidth, value); }
        }

        public string Title
        {
            get { return _title; }
            set { this.SetValue(ref _title, value); }
        }

        public string ArtistPortrait
        {
            get { return _artistPortrait; }
            set { this.SetValue(ref _artistPortrait, value); }
        }

        public string Bio
        {
            get { return _bio; }
            set { this.SetValue(ref _bio, value); }
        }

        public bool isBioPresent 
        {
            get 
            {
                if (Bio.Length > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public string Genre
        {
            get { return _genre; }
            set { this.SetValue(ref _genre, value); }
        }

        public IncrementalTrackCollection TopTracks
        {
            get { return _topTracks; }
        }

        public IncrementalArtistAlbumCollection AlbumGroups
        {
            get { return _albumGroups; }
        }

        public ArtistFlyoutViewModel(Artist artist, int width)
        {
            this.artist = artist;
            Title = artist.Name;

            if (artist.PortraitCount > 0)
            {
                //Use width>={200 300 600 unbranded} url
                Image maxImg = null;
                int maxImgSize = 0;
                foreach (Image img in artist.PortraitList)
                {
                    if (img.HasFileId && img.Width * img.Height > maxImgSize)
                    {
                        maxImg = img;
                        maxImgSize = img.Width * img.Height;
                    }
                }
                string b = maxImg == null ? "" : (maxImg.Width > 300 ? "unbranded" : maxImg.Width + "");
                if (maxImg != null && maxImg.HasFileId)
                    ArtistPortrait = SpotAPI.ImageUrl + b + "/" + SpotUtils.gid2id(maxImg.FileId);
                else
                    ArtistPortrait = "ms-appx:///Assets/Artist.png";
            }

            if (artist.BiographyCount > 0)
            {
                Bio = HTMLRemover.StripHTML(artist.GetBiography(0).Text);
            }
            else
            {
                Bio = "";
            }

            if (artist.GenreCount > 0)
            {
                string g = "";
                foreach (string genre in artist.GenreList)
                {
                    g += genre + ", ";
                }
                Genre = g.Substring(0, g.Length - 2);
            }
            else
            {
                Genre = "";
            }

            if (artist.TopTrackCount > 0)
            {
                _topTracks = new IncrementalTrackCollection(artist.TopTrackList, Window.Current.Dispatcher);
            }

            _albumGroups = new IncrementalArtistAlbumCollection(artist.AlbumGroupList, artist.SingleGroupList, Window.Current.Dispatcher);
            _playTrackCommand = new DelegateCommand(PlayTrackAction);
            FlyoutWidth = width;
        }

        private void PlayTrackAction(object obj)
        {
            Torvevik.EvsaTia.SpotAPI sp = Torvevik.EvsaTia.SpotAPI.GetInstance();
            if (obj is TrackCollection)
            {
                TrackCollection tc = obj as TrackCollection;
                MainPage.getInstance().GetTrack(_topTracks, tc, SpotUtils.gid2uri("artist", artist.Gid.ToByteArray()) + ":top:tracks", SpotUtils.gid2uri("app:artist", artist.Gid.ToByteArray()), "artist-toplist");
            }
        }
    }
}
