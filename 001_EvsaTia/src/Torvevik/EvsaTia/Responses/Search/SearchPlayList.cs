/*
 * Playlist search result shape: a uri, a name and three image strings.
 */
using System;

namespace Torvevik.EvsaTia.Responses
{
    public class SearchPlayList
    {
        public String uri;
        public String name;
        public String image;
        public String imagesmall;
        public String imagelarge;
    }
}
