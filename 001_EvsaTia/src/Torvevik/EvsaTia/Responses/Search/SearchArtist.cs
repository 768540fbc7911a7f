/*
 * Plain data shape for one artist search result, with nested portrait and restriction lists;
 * width, height and small/large image strings appear both on the artist and on each portrait.
 */
using System;
using System.Collections.Generic;

namespace Torvevik.EvsaTia.Responses
{
    public class SearchArtist
    {
        public String id;
        public String name;
        public IEnumerable<ArtistPortrait> portrait;
        public IEnumerable<ArtistRestrictions> restrictions;
        public double popularity;
        public int width;
        public int height;
        public String small;
        public String large;
    }

    public class ArtistRestrictions {
        public String catalogues;
        /// <summary>
        /// Unlike the album and track restriction records, this one holds forbidden rather than
        /// allowed.
        /// </summary>
        public String forbidden;
    }

    public class ArtistPortrait {
        public String id;
        public int width;
        public int height;
        public String small;
        public String large;
    }
}
