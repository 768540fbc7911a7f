/*
 * Plain data shape for one album search result: identity, artist link, cover strings, a popularity
 * score, and nested restriction and external-id lists, all held in public fields with no logic.
 */
using System;
using System.Collections.Generic;

namespace Torvevik.EvsaTia.Responses
{
    public class SearchAlbum
    {
        public String id;
        public String name;
        public String artistid;
        public String artistname;
        public String albumtype;
        public String cover;
        public String coversmall;
        public String coverlarge;
        public double popularity;
        public IEnumerable<AlbumRestrictions> restrictions;
        public IEnumerable<AlbumExternalIds> externalids;
    }

    public class AlbumRestrictions {
        public String catalogues;
        public String allowed;
    }

    public class AlbumExternalIds
    {
        public String type;
        public String id;
    }
}
