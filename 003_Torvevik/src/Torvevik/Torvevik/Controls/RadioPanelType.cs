namespace Torvevik
{
    /// <summary>
    /// The kinds of item of the radio panel (RadioPanelCollection: CAROUSEL, AD, ARTISTINFO) and of the
    /// playlist flyout's panel (CategoryPlaylistCollection: AD), as VariableGridView sizes them.
    /// </summary>
    public static class RadioPanelType
    {
        public const int Radio = 0;
        public const int Ad = 1;
        public const int Playlist = 2;
    }
}
