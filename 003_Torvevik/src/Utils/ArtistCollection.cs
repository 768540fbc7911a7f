/*
 * Wraps a protobuf artist record for display, giving its name, an id derived from its Gid, a
 * plain-text biography and a cover URL picked from its portraits. Cover chooses the largest
 * portrait and stores it in the image field, which CoverHeight and CoverWidth then read, so those
 * two return 0 until Cover has been read.
 */
using Torvevik.EvsaTia;
using belsatec.metadata.proto;
using System;
using System.Linq;

namespace Torvevik
{
    public class ArtistCollection
    {
        public string Name
        {
            get
            {
                return artist.Name;
            }
        }

        public string id
        {
            get
            {
                return SpotUtils.gid2id(artist.Gid);
            }
        }

        /// <summary>
        /// Set only by the Cover getter and kept between reads; the two size properties depend on
        /// it.
        /// </summary>
        private belsatec.metadata.proto.Image image;

        public string Cover
        {
            get
            {
                string cover = "";
                if (artist != null && artist.PortraitList.Count() > 0 && artist.PortraitCount > 0)
                {
                    int area = 0;
                    // Keeps the portrait with the largest pixel area among those with a file id;
                    // given 640x640 and 300x300 portraits, the 640x640 one wins.
                    foreach (belsatec.metadata.proto.Image im in artist.PortraitList)
                    {
                        if (im.HasFileId && ((im.Width * im.Height) > area))
                        {
                            image = im;
                            area = im.Width * im.Height;
                        }
                    }
                    if (image != null && image.HasFileId)
                    {
                        // Widths above 300 use the unbranded size segment, otherwise the exact
                        // width, so a 200-wide image gives ImageUrl + "200/" + id.
                        string width = image.Width > 300 ? "unbranded" : ""+image.Width;
                        cover = SpotAPI.ImageUrl + width + "/" + SpotUtils.gid2id(image.FileId);
                    }
                }
                return cover;
            }
        }

        public int CoverHeight
        {
            get
            {
                if (image != null)
                {
                    // Scales the height to a 300-wide display: 640x480 gives scale 2.133 and
                    // height 225.
                    double scale = image.Width / 300.0;
                    return (int)(image.Height / scale);
                }
                return 0;
            }
        }

        public int CoverWidth
        {
            get
            {
                if (image != null)
                    return 300;
                return 0;
            }
        }
        public ArtistCollection(Artist artist)
        {
            this.artist = artist;
        }
        public string Bio
        {
            get
            {
                if (artist != null)
                {
                    // Only the first biography that has text is returned, with HTML removed.
                    foreach (Biography bio in artist.BiographyList)
                    {
                        if (bio.HasText)
                        {
                            return HTMLRemover.StripHTML(bio.Text);
                        }
                    }
                }
                return "";

            }
        }
        public Artist artist { get; set; }
    }
}
