using belsatec.bartender.proto;
using Torvevik.EvsaTia.Responses;

namespace Torvevik
{
    public class RadioPanelCollection
    {
        public const int CAROUSEL = 0;
        public const int AD = 1;
        public const int ARTISTINFO = 2;

        public string Name
        {
            get;
            set;
        }

        public string Bio
        {
            get;
            set;
        }

        public string Image
        {
            get;
            set;
        }

        public int ImageWidth
        {
            get;
            set;
        }

        public int ImageHeight
        {
            get;
            set;
        }

        public int type { get; set; }

        public int AdType { get; set; }

        public RadioPanelCollection(int type)
        {
            this.type = type;
        }
    }
}
