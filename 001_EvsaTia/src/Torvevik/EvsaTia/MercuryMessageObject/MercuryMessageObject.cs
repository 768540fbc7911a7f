using System.Collections.Generic;
using belsatec.metadata.proto;

namespace Torvevik.EvsaTia
{

    /// <summary>
    /// Used to contain info about incoming message packets from belsatec
    /// </summary>
    public class Metadata
        {

        /// <summary>
        /// A list of albums from the message
        /// </summary>
        public List<Album> albums = new List<Album>();

        /// <summary>
        /// A list of tracks from the message
        /// </summary>
        public List<Track> tracks = new List<Track>();

        /// <summary>
        /// A list of artists from the message
        /// </summary>
        public List<Artist> artists = new List<Artist>();

        /// <summary>
        /// Empty constructor
        /// </summary>
        public Metadata()
            {
            }

        }
}
