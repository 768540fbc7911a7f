/*
 * Turns the XML text of a search result into a SearchResponses object. ParseFromXml parses the
 * text once and reads the four total counts from the first result element. Only when such an
 * element exists does it attach four LINQ queries that map artist, playlist, track and album
 * elements from anywhere in the document onto small result objects. Those queries are deferred:
 * they run, and their Convert calls can throw, each time a caller enumerates a collection, and
 * each enumeration builds new item objects. Missing elements or attributes become empty strings or
 * zero rather than nulls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Torvevik.EvsaTia.Responses
{
    // Search Responses
    public class SearchResponses
    {
        /// <summary>
        /// Left null when the XML has no result element, so callers must check before enumerating;
        /// otherwise each holds an unevaluated query over the parsed document.
        /// </summary>
        public IEnumerable<SearchArtist> artists;
        public IEnumerable<SearchAlbum> albums;
        public IEnumerable<SearchPlayList> playlists;
        public IEnumerable<SearchTrack> tracks;
        /// <summary>
        /// Copied from the total-* elements of the first result element; zero when that element, or
        /// the whole result element, is missing.
        /// </summary>
        public int totalartists { get; set; }
        public int totalalbums { get; set; }
        public int totaltracks { get; set; }
        public int totalplaylists { get; set; }

        /// <summary>
        /// Several result elements may be present, but only the first supplies the totals; item
        /// collections are gathered from the whole document, not from inside that result element.
        /// </summary>
        public static SearchResponses ParseFromXml(IdResults2 val) {
            // XDocument.Parse throws XmlException when the converted text is not well-formed XML,
            // so malformed input fails here, before anything is read.
            XDocument myDocument = XDocument.Parse(Convert.ToString(val.result));

            SearchResponses srr = new SearchResponses();

            // Descendants matches result elements at any depth. Each total falls back to the
            // string "0" before conversion, so a missing total-artists element gives 0, while a
            // present but empty one gives an empty string, which Convert.ToInt32 rejects with
            // FormatException.
            var q = myDocument.Descendants("result").Select(item => new SearchResponses{
                totalartists = Convert.ToInt32(item.Element("total-artists") != null ? item.Element("total-artists").Value : "0"),
                totalalbums = Convert.ToInt32(item.Element("total-albums") != null ? item.Element("total-albums").Value : "0"),
                totaltracks = Convert.ToInt32(item.Element("total-tracks") != null ? item.Element("total-tracks").Value : "0"),
                totalplaylists = Convert.ToInt32(item.Element("total-playlists") != null ? item.Element("total-playlists").Value : "0"),
            });

            // Without a result element the method returns an object with all totals zero and all
            // four collections null.
            if (q.Count() > 0)
            {
                // Each First() call runs the query again over the same unchanged document, so all
                // four totals come from the same first result element.
                srr.totalartists = q.First().totalartists;
                srr.totalalbums = q.First().totalalbums;
                srr.totaltracks = q.First().totaltracks;
                srr.totalplaylists = q.First().totalplaylists;

                //Artists
                srr.artists =
                from artistitem in myDocument.Descendants("artists").Descendants("artist")
                select new SearchArtist
                {
                    // Text fields copy the element's Value, which joins all text inside it, and
                    // use the empty string when the element is absent. Popularity is parsed with
                    // InvariantCulture, so "0.75" reads as 0.75 even where the current culture
                    // uses a decimal comma.
                    id = artistitem.Element("id") != null ? artistitem.Element("id").Value : "",
                    name = artistitem.Element("name") != null ? artistitem.Element("name").Value : "",
                    popularity = Convert.ToDouble(artistitem.Element("popularity") != null ? artistitem.Element("popularity").Value : "0", CultureInfo.InvariantCulture),
                    portrait = from portrait in artistitem.Descendants("portrait")
                                       select new ArtistPortrait
                                       {
                                           // Portraits are found at any depth inside the artist
                                           // element; width and height default to 0 when absent.
                                           id = portrait.Element("id") != null ? portrait.Element("id").Value : "",
                                           width = Convert.ToInt32(portrait.Element("width") != null ? portrait.Element("width").Value : "0"),
                                           height = Convert.ToInt32(portrait.Element("height") != null ? portrait.Element("height").Value : "0"),
                                           small = portrait.Element("small") != null ? portrait.Element("small").Value : "",
                                           large = portrait.Element("large") != null ? portrait.Element("large").Value : ""
                                       },
                    restrictions = from restrictions in artistitem.Descendants("restrictions").Descendants()
                                   select new ArtistRestrictions
                                   {
                                       // Every element below a restrictions element, whatever its
                                       // name or nesting, yields one entry; missing attributes
                                       // become empty strings.
                                       catalogues = restrictions.Attribute("catalogues") != null ? restrictions.Attribute("catalogues").Value : "",
                                       forbidden = restrictions.Attribute("forbidden") != null ? restrictions.Attribute("forbidden").Value : ""
                                   },
                };
               
                //PlayLists
                srr.playlists =
                from playlist in myDocument.Descendants("playlists").Descendants("playlist")
                select new SearchPlayList
                {
                    // Playlists carry only strings, so no conversion can fail while they are
                    // enumerated.
                    uri = playlist.Element("uri") != null ? playlist.Element("uri").Value : "",
                    name = playlist.Element("name") != null ? playlist.Element("name").Value : "",
                    image = playlist.Element("image") != null ? playlist.Element("image").Value : "",
                    imagesmall = playlist.Element("image-small") != null ? playlist.Element("image-small").Value : "",
                    imagelarge = playlist.Element("image-large") != null ? playlist.Element("image-large").Value : ""
                };

                // Tracks come from track elements under any tracks element anywhere in the
                // document.
                srr.tracks =
                from subtracks in myDocument.Descendants("tracks").Descendants("track")
                select new SearchTrack
                {
                    // The integer fields length, track-number and year use Convert.ToInt32 with
                    // the current culture and default to "0" only when the element is absent; a
                    // value such as "212.5", or an empty element, throws FormatException when the
                    // tracks are enumerated, not when ParseFromXml runs.
                    id = subtracks.Element("id") != null ? subtracks.Element("id").Value : "",
                    title = subtracks.Element("title") != null ? subtracks.Element("title").Value : "",
                    album = subtracks.Element("album") != null ? subtracks.Element("album").Value : "",
                    albumartist = subtracks.Element("album-artist") != null ? subtracks.Element("album-artist").Value : "",
                    albumartistid = subtracks.Element("album-artist-id") != null ? subtracks.Element("album-artist-id").Value : "",
                    albumid = subtracks.Element("album-id") != null ? subtracks.Element("album-id").Value : "",
                    artist = subtracks.Element("artist") != null ? subtracks.Element("artist").Value : "",
                    artistid = subtracks.Element("artist-id") != null ? subtracks.Element("artist-id").Value : "",
                    cover = subtracks.Element("cover") != null ? subtracks.Element("cover").Value : "",
                    coverlarge = subtracks.Element("cover-large") != null ? subtracks.Element("cover-large").Value : "",
                    coversmall = subtracks.Element("cover-small") != null ? subtracks.Element("cover-small").Value : "",
                    length = Convert.ToInt32(subtracks.Element("length") != null ? subtracks.Element("length").Value : "0"),
                    popularity = Convert.ToDouble(subtracks.Element("popularity") != null ? subtracks.Element("popularity").Value : "0", CultureInfo.InvariantCulture),
                    tracknumber = Convert.ToInt32(subtracks.Element("track-number") != null ? subtracks.Element("track-number").Value : "0"),
                    year = Convert.ToInt32(subtracks.Element("year") != null ? subtracks.Element("year").Value : "0"),
                    files = from files in subtracks.Descendants("files").Descendants()
                                     select new TrackFiles
                                     {
                                         // Each element below files becomes one TrackFiles built
                                         // from its id and format attributes; a files element with
                                         // no children gives an empty sequence.
                                         id = files.Attribute("id") != null ? files.Attribute("id").Value : "",
                                         format = files.Attribute("format") != null ? files.Attribute("format").Value : ""
                                     },
                    restrictions = from restrictions in subtracks.Descendants("restrictions").Descendants()
                                   select new TrackRestrictions
                                   {
                                       // Track restrictions read the allowed attribute, whereas
                                       // artist restrictions read forbidden.
                                       catalogues = restrictions.Attribute("catalogues") != null ? restrictions.Attribute("catalogues").Value : "",
                                       allowed = restrictions.Attribute("allowed") != null ? restrictions.Attribute("allowed").Value : ""
                                   },
                    externalids = from externalids in subtracks.Descendants("external-ids").Descendants()
                                  select new TrackExternalIds
                                  {
                                      // Each element below external-ids yields one pair of type
                                      // and id attributes, empty when absent.
                                      type = externalids.Attribute("type") != null ? externalids.Attribute("type").Value : "",
                                      id = externalids.Attribute("id") != null ? externalids.Attribute("id").Value : ""
                                  },
                };

                //Albums
                srr.albums = from albumitem in myDocument.Descendants("albums").Descendants("album")
                             select new SearchAlbum
                             {
                                 // Albums follow the same pattern as artists: string fields
                                 // default to empty, and popularity is parsed invariantly and
                                 // defaults to 0.
                                 id = albumitem.Element("id") != null ? albumitem.Element("id").Value : "",
                                 name = albumitem.Element("name") != null ? albumitem.Element("name").Value : "",
                                 artistid = albumitem.Element("artist-id") != null ? albumitem.Element("artist-id").Value : "",
                                 artistname = albumitem.Element("artist-name") != null ? albumitem.Element("artist-name").Value : "",
                                 albumtype = albumitem.Element("album-type") != null ? albumitem.Element("album-type").Value : "",
                                 cover = albumitem.Element("cover") != null ? albumitem.Element("cover").Value : "",
                                 coversmall = albumitem.Element("cover-small") != null ? albumitem.Element("cover-small").Value : "",
                                 coverlarge = albumitem.Element("cover-large") != null ? albumitem.Element("cover-large").Value : "",
                                 popularity = Convert.ToDouble(albumitem.Element("popularity") != null ? albumitem.Element("popularity").Value : "0", CultureInfo.InvariantCulture),
                                 restrictions = from restrictions in albumitem.Descendants("restrictions").Descendants()
                                                select new AlbumRestrictions
                                                {
                                                    // Every descendant of restrictions becomes one
                                                    // entry, as for tracks.
                                                    catalogues = restrictions.Attribute("catalogues") != null ? restrictions.Attribute("catalogues").Value : "",
                                                    allowed = restrictions.Attribute("allowed") != null ? restrictions.Attribute("allowed").Value : ""
                                                },
                                 externalids = from externalids in albumitem.Descendants("external-ids").Descendants()
                                               select new AlbumExternalIds
                                               {
                                                   // External ids are read from attributes, not child
                                                   // elements, so an element without them gives empty
                                                   // strings.
                                                   type = externalids.Attribute("type") != null ? externalids.Attribute("type").Value : "",
                                                   id = externalids.Attribute("id") != null ? externalids.Attribute("id").Value : ""
                                               },
                             };

            }
            // The returned object's queries keep the parsed document reachable, so the XML stays
            // in memory as long as any of its collections does.
            return srr;
        }
       
    }
}
