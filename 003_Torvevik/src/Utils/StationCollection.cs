using belsatec.radio.proto;
using System;

namespace Torvevik
{
    public class StationCollection
    {
        public string Name
        {
            get
            {
                return station.Title;
            }
        }
        public string Image
        {
            get
            {
                string image = "ms-appx:///Assets/Track.png";
                if (station.ImageUri.Length > 0)
                {
                    string[] parts = station.ImageUri.Split(':');
                    if (parts.Length > 0)
                        image = EvsaTia.SpotAPI.ImageUrl + "unbranded/" + parts[parts.Length - 1];
                }
                else if (station.TitleUri.Length > 0)
                {
                    string[] parts = station.TitleUri.Split(':');
                    if (parts.Length > 0)
                        image = EvsaTia.SpotAPI.ImageUrl + "unbranded/" + parts[parts.Length - 1];
                }
                return image;
            }
        }
        public string Id
        {
            get
            {
                return station.Id;
            }
        }
        public double LastListen
        {
            get
            {
                return station.LastListen;
            }
        }
        public Station station { get; set; }
    }
}
