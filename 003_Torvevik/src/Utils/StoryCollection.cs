/*
 * Presents a feed story for display: concert date and place, a reason line built from rich-text
 * fields, a trimmed summary, and a hero image with its size. The image is chosen lazily by
 * GetLargestImage and cached in _image, so each image property triggers the choice on first use
 * and reuses it after that. Reason and Summary are passed through HTMLRemover.StripHTML.
 */
using belsatec.bartender.proto;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Torvevik
{
    public class StoryCollection
    {
        public bool isAd { get; set; }
        public int AdType { get; set; }
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix timestamp is seconds past epoch
            DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            // ToLocalTime treats this unspecified-kind value as UTC, so a timestamp of 0 yields 1
            // Jan 1970 00:00 UTC shown in local time.
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        public DateTime ConcertDate
        {
            get
            {
                if (story != null && story.Metadata.HasConcertData && story.Metadata.ConcertData.HasDtstart)
                    return UnixTimeStampToDateTime(story.Metadata.ConcertData.Dtstart);
                // Without concert start data, the default DateTime of 1 Jan 0001 is returned.
                return new DateTime();
            }
        }

        public string ConcertLocation
        {
            get
            {
                // Returns null, not an empty string, when there is no location; a name and a city
                // give "Name, City", and a name alone gives "Name, ".
                if (story != null && story.Metadata.HasConcertData && story.Metadata.ConcertData.HasLocation)
                {
                    string loc = "";
                    if (story.Metadata.ConcertData.Location.HasName)
                        loc = story.Metadata.ConcertData.Location.Name;
                    if (loc.Length > 0)
                        loc += ", ";
                    if (story.Metadata.ConcertData.Location.HasCity)
                        loc += story.Metadata.ConcertData.Location.City;
                    return loc;
                }
                return null;
            }
        }

        public string Reason
        {
            get
            {
                if (story != null)
                {
                    List<string> reason = new List<string>();
                    foreach (RichTextField field in story.ReasonText.FieldsList)
                    {
                        reason.Add(field.Text);
                    }

                    // ReasonText.Text serves as a composite format string filled with the field
                    // texts in order: "{0} plays {1}" with fields A and B gives "A plays B".
                    return HTMLRemover.StripHTML(String.Format(story.ReasonText.Text, reason.ToArray()));
                }
                return "";
            }
        }

        public Story story { get; set; }

        private BelsatecImage _image { get; set; }

        private void GetLargestImage()
        {
            // Prefers the first hero image exactly 300 wide and falls back to the first hero
            // image; a story with none leaves _image null, so later reads try again.
            if (story != null && story.HeroImageCount > 0)
            {
                _image = null;
                for (int i = 0; i < story.HeroImageCount; i++)
                {
                    if (story.GetHeroImage(i).Width == 300)
                    {
                        _image = story.GetHeroImage(i);
                        break;
                    }
                }
                if (_image == null) // just get the first..
                    _image = story.GetHeroImage(0);
            }
        }

        public string Image
        {
            get
            {
                string image = "";
                if (_image == null)
                    GetLargestImage();
                if (_image != null && _image.HasFileId)
                    image = EvsaTia.SpotAPI.ImageUrl + "unbranded/" + _image.FileId;
                return image;
            }
        }

        public int ImageWidthInt
        {
            get
            {
                if (_image == null)
                    GetLargestImage();
                if (_image != null)
                {
                    return _image.Width;
                }
                return 0;
            }
        }

        public string ImageWidth
        {
            get
            {
                if (_image == null)
                    GetLargestImage();
                if (_image != null)
                {
                    return ""+_image.Width;
                }
                return "0";
            }
        }

        public string ImageHeight
        {
            get
            {
                if (_image == null)
                    GetLargestImage();
                if (_image != null)
                {
                    return ""+_image.Height;
                }
                return "0";
            }
        }

        public string Summary
        {
            get
            {
                if (story != null)
                {
                    string summary = story.Metadata.Summary;
                    // Finds the last of '?', ';', '.' or '!' and cuts after it: "Great show. More
                    // soon" gives "Great show.", and with none of them period stays -1 and the
                    // result is empty.
                    int period = summary.LastIndexOf('?');
                    if (period < summary.LastIndexOf(';'))
                        period = summary.LastIndexOf(';');
                    if (period < summary.LastIndexOf('.'))
                        period = summary.LastIndexOf('.');
                    if (period < summary.LastIndexOf('!'))
                        period = summary.LastIndexOf('!');

                    return HTMLRemover.StripHTML(summary.Substring(0, period + 1));
                }
                return "";
            }

        }
    }
}
