using Torvevik.EvsaTia.Responses;

namespace Torvevik
{
    public class CategoryPlaylistCollection
    {
        public const int PLAYLIST = 0;
        public const int AD = 1;

        public int AdType{ get; set; }

        public int type { get; set; }

        public CategoryPlaylistCollection(int type)
        {
            this.type = type;
        }
    }
}
