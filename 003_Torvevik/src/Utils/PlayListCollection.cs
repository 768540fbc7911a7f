using System;
using System.Linq;
using Windows.UI.Xaml.Data;
using Windows.Foundation;
using Torvevik.EvsaTia.Responses;
using Torvevik.EvsaTia;
using Windows.UI.Xaml.Media.Imaging;
using Windows.Storage.Streams;
using Windows.UI.Core;
using Windows.System.Threading;

namespace Torvevik
{
    public class PlayListCollection
    {
        public bool isEmpty = false;
        public string Name
        {
            get
            {
                if (listdump != null && listdump.Attributes != null && listdump.Attributes.HasName)
                    return listdump.Attributes.Name;
                else if (uri.Contains("starred"))
                    return "Starred";
                return "";
            }
        }
        private belsatec.playlist4.proto.ListDump listdump { get; set; }
        public string uri { get; set; }
        public bool canEdit
        {
            get
            {
                SpotAPI sapi = SpotAPI.GetInstance();
                if (uri.Contains(sapi.username))
                    return true;
                return listdump.Attributes.Collaborative;
            }
        }

        private int _length = -1;

        public bool isStarred()
        {
            if (uri.Contains("starred"))
                return true;
            return false;
        }

        public PlayListCollection()
        {
            this.isEmpty = true;
        }

        public PlayListCollection(belsatec.playlist4.proto.ListDump listdump, string uri)
        {
            this.listdump = listdump;
            this.uri = uri;
            this.isEmpty = false;
        }

        public int Length {
            get
            {
                if (_length < 0)
                    return listdump.Length;
                return _length;
            }
        }

        public void UpdateLength(int length)
        {
            _length = length;
        }
    }
}
