namespace Torvevik.ViewModel
{
    /// <summary>
    /// What the main page shows.
    /// </summary>
    public enum PageStates
    {
        NEW,
        LOGIN,
        INPROGRESS,
        ERROR,
        PLAYLIST,
        RADIO,
        BROWSE
    }
}
