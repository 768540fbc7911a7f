/*
 * Backs an album flyout: it shows the album's cover, genre, title and tracks, and offers commands
 * to play a track or add the album's tracks to a playlist. If the album arrives with no tracks,
 * the constructor requests its metadata, and CustomMetadataCallback decodes the reply and builds
 * the track list on the dispatcher thread. GetAllPlaylists must run, and its PlaylistCallback
 * replies must arrive, before ExistingPlaylistAction or GetPlaylistContainingSearchWord can find
 * any playlist by name. Every reply is a JSON object whose result list holds base64 entries: a
 * reply header first, then a protobuf payload.
 */
using Torvevik.Common;
using Torvevik.EvsaTia;
using Torvevik.EvsaTia.Responses;
using belsatec.metadata.proto;
using belsatec.playlist4.proto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Windows.UI.Core;
using Windows.UI.Xaml;

namespace Torvevik.ViewModel
{
    class AlbumFlyoutViewModel : ViewModelBase
    {
        SpotAPI sp;
        /// <summary>
        /// Replaced by a freshly parsed album when metadata is fetched.
        /// </summary>
        AlbumCollection album;
        string _albumCover;
        private string _genre;
        private string _title;
        private IncrementalTrackCollection _albumTracks;
        int _flyoutWidth;
        ICommand _playTrackCommand;
        DelegateCommand _newPlaylistCommand;
        DelegateCommand _existingPlaylistCommand;

        public int FlyoutWidth
        {
            get { return _flyoutWidth; }
            set { this.SetValue(ref _flyoutWidth, value); }
}

        public string AlbumCover
        {
            get { return _albumCover; }
            set { this.SetValue(ref _albumCover, value); }
        }
        public string Genre
        {
            get { return _genre; }
            set { this.SetValue(ref _genre, value); }
        }

        public string Title
        {
            get { return _title; }
            set { this.SetValue(ref _title, value); }
        }

        public IncrementalTrackCollection AlbumTracks
        {
            get { return _albumTracks; }
        }

        public ICommand PlayTrackCommand
        {
            get { return _playTrackCommand; }
        }

        public ICommand NewPlaylistCommand
        {
            get { return _newPlaylistCommand; }
        }
        public ICommand ExistingPlaylistCommand
        {
            get { return _existingPlaylistCommand; }
        }


        /// <summary>
        /// When userinfo is null, none of the album fields or tracks are set, although the commands
        /// and width still are.
        /// </summary>
        public AlbumFlyoutViewModel(AlbumCollection album, int width)
        {
            sp = SpotAPI.GetInstance();
            if (sp.userinfo != null)
            {
                var country = sp.userinfo.country;
                var catalogue = sp.userinfo.catalogue;

                this.album = album;
                AlbumCover = album.Cover;
                Genre = album.Genre;
                this.album = album;
                Title = album.Name;


                // An empty track list means the tracks must be fetched, and AlbumTracks stays null
                // until CustomMetadataCallback fills it.
                if (album.TrackList.Count == 0) 
                {
                    
                    sp.getCustomMetadata(SpotUtils.gid2uri("album", album.Gid), CustomMetadataCallback);
                }
                else
                {
                    _albumTracks = new IncrementalTrackCollection(album.TrackList, Window.Current.Dispatcher);
                }
            }

            _playTrackCommand = new DelegateCommand(PlayTrackAction);
            _newPlaylistCommand = new DelegateCommand(NewPlaylistAction);
            _existingPlaylistCommand = new DelegateCommand(ExistingPlaylistAction);
            FlyoutWidth = width;
        }

        /// <summary>
        /// The header's status message determines the content type, which selects the parser for
        /// the payload. Only an album result updates the flyout; artist and track results are
        /// parsed and then dropped.
        /// </summary>
        public async void CustomMetadataCallback(object data) 
        {
            if (data is string)
            {
                EvsaTia.Metadata md = new EvsaTia.Metadata();

                IdResults1 response = IdResults1.FromJson((string)data); //result is a list in json
                List<string> result = response.result;
                if (result == null)
                {
                    return;
                }
                // Both entries are indexed, so a reply with fewer than two leaves md empty and
                // changes nothing.
                if (result.Count > 1)
                {
                    MercuryReply mr = MercuryReply.ParseFrom(Convert.FromBase64String(result[0]));
                    byte[] ab = Convert.FromBase64String(result[1]);

                    switch (SpotUtils.GetMetadataContentType(SpotUtils.GetBytes(mr.StatusMessage)))
                    {
                        case SpotUtils.ContentType.ALBUM:
                            md.albums.Add(Album.ParseFrom(ab));
                            break;
                        case SpotUtils.ContentType.ARTIST:
                            md.artists.Add(Artist.ParseFrom(ab));
                            break;
                        case SpotUtils.ContentType.TRACK:
                            md.tracks.Add(Track.ParseFrom(ab));
                            break;
                    }
                
                }

                if (md.albums.Count > 0)
                {
                    album = new AlbumCollection(md.albums[0]);
                    // AlbumTracks has no setter, so the collection is built on the dispatcher and
                    // the change is announced by name so the bound view refreshes.
                    await sp.getDispatcher().RunAsync(CoreDispatcherPriority.Normal, () =>
                    {
                        _albumTracks = new IncrementalTrackCollection(album.TrackList, Window.Current.Dispatcher);
                        OnPropertyChanged("AlbumTracks");
                    });
                }
            }
        }

        /// <summary>
        /// Plays the clicked track with the whole album collection as its queue and the album URI
        /// as context; any argument that is not a TrackCollection is ignored.
        /// </summary>
        private void PlayTrackAction(object obj)
        {
            SpotAPI sp = SpotAPI.GetInstance();
            if (obj is TrackCollection)
            {
                TrackCollection tc = obj as TrackCollection;
                MainPage.getInstance().GetTrack(_albumTracks, tc, SpotUtils.gid2uri("album", album.Gid), SpotUtils.gid2uri("album", album.Gid), "album");
            }
        }

        /// <summary>
        /// The argument is the new playlist's name; new_playlist_callback adds the tracks once the
        /// playlist exists.
        /// </summary>
        private void NewPlaylistAction(object obj) 
        {
            SpotAPI sp = SpotAPI.GetInstance();
            if (obj is String)
            {
                sp.new_playlist(obj as String, new_playlist_callback);
            }

        }

        /// <summary>
        /// Adds the album's tracks to the playlist chosen by name. Nothing happens for unknown
        /// names or before the tracks have loaded.
        /// </summary>
        private void ExistingPlaylistAction(object obj) 
        {
            SpotAPI sp = SpotAPI.GetInstance();
            if (obj is String)
            {
                String s = obj as String;
                if (playlistDict.ContainsKey(s) && _albumTracks != null)
                {
                    sp.playlist_add_track(playlistDict[s], _albumTracks.GetTrackUris(), false);
                }
            }
        }

        /// <summary>
        /// Entry 1 of the result holds the creation reply; its URI bytes are decoded as UTF-8, and
        /// every album track is added to that URI. Any exception along the way is caught and
        /// discarded.
        /// </summary>
        private void new_playlist_callback(object data)
        {
            IdResults1 response = IdResults1.FromJson((string)data); //result is a list in json
            List<string> result = response.result;
            sp = SpotAPI.GetInstance();
            try
            {
                CreateListReply clr = CreateListReply.ParseFrom(Convert.FromBase64String(result[1]));
                string newuri = Encoding.UTF8.GetString(clr.Uri.ToByteArray(), 0, clr.Uri.Length);
                sp.playlist_add_track(newuri, _albumTracks.GetTrackUris(), true);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Maps a playlist's display name to its URI; when two playlists share a name, the first
        /// reply wins.
        /// </summary>
        Dictionary<string, string> playlistDict = new Dictionary<string, string>(); //contain existing playlists
        /// <summary>
        /// Issues one request per known playlist URI; each answer arrives separately in
        /// PlaylistCallback, so the dictionary fills asynchronously.
        /// </summary>
        public void GetAllPlaylists()
        {
            sp = SpotAPI.GetInstance();
            foreach (string playlisturi in sp.playlistUri)
            {
                sp.getPlaylist(playlisturi, 0, 1, PlaylistCallback);
            }
        }

        private void PlaylistCallback(object data)
        {
            if (data is string)
            {
                IdResults1 response = IdResults1.FromJson((string)data); //result is a list in json
                List<string> result = response.result;
                List<byte[]> rl = new List<byte[]>();

                sp = SpotAPI.GetInstance();

                foreach (string r in result)
                {
                    byte[] ab = Convert.FromBase64String(r);
                    rl.Add(ab);
                }

                // Only two-entry replies are used: a header whose unknown fields carry the request
                // path, and a ListDump holding the playlist's name.
                if (rl.Count() == 2)
                {
                    MercuryReply mr = MercuryReply.ParseFrom(rl.ElementAt(0));
                    string i = mr.UnknownFields.ToString();

                    ListDump ld = ListDump.ParseFrom(rl.ElementAt(1));
                   
                    // The root list is the container of playlists, not a playlist, so it is
                    // skipped.
                    if (!i.Contains("rootlist"))
                    {
                        // Rebuilds the playlist URI from the path text starting at offset 18 up to
                        // the first '?', turning slashes into colons and adding the scheme prefix.
                        string oldUri = "belsatec:" + i.Substring(18, i.IndexOf('?') - 18).Replace('/', ':');
                        if(!playlistDict.ContainsKey(ld.Attributes.Name))
                        {
                            playlistDict.Add(ld.Attributes.Name, oldUri);
                        }                        
                    }
                }
            }
        }

        /// <summary>
        /// Only the playlist name is lowercased, so a keyword containing uppercase letters matches
        /// nothing, and an empty keyword matches every name.
        /// </summary>
        public List<string> GetPlaylistContainingSearchWord(string keyword)
        {
            List<string> result = new List<string>();
            foreach(string s in playlistDict.Keys)
            {
                if(s.ToLower().Contains(keyword))
                {
                    result.Add(s);
                }
            }

            return result;
        }
    }
}
