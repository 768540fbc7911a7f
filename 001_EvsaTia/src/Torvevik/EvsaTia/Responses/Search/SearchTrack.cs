/*
 * Data shape for one track search result: the track's own metadata, album and artist names with
 * their ids, cover strings, and nested file, restriction and external-id lists, with no logic.
 */
using System;
using System.Collections.Generic;

namespace Torvevik.EvsaTia.Responses
{
    public class SearchTrack
    {
        public String id;
        public String title;
        public String album;
        public String albumartist;
        public String albumartistid;
        public String albumid;
        public String artist;
        public String artistid;
        public String cover;
        public String coverlarge;
        public String coversmall;
        /// <summary>
        /// An int field left unset holds 0, so a 0 in length, tracknumber or year can't be told
        /// apart from a value never filled in.
        /// </summary>
        public int length;
        public double popularity;
        public int tracknumber;
        public int year;

        public IEnumerable<TrackFiles> files;
        public IEnumerable<TrackRestrictions> restrictions;
        public IEnumerable<TrackExternalIds> externalids;   
    }

    public class TrackFiles
    {
        public String id;
        public String format;
    }

    public class TrackRestrictions {
        public String catalogues;
        public String allowed;
    }

    public class TrackExternalIds {
        public String type;
        public String id;
    }
}
