using Torvevik.Logging;


namespace Torvevik.Utils {
  public class SongShuffle : Shuffle {

    private int oldLoadedSofar;

    public SongShuffle(int total, int loadSize) : base(total, loadSize) {
      oldLoadedSofar = 0;
    }

    public void updateLoadedSoFar(int loadedSoFar) {
      lock(this) {
        if(loadedSoFar > oldLoadedSofar) {
          oldLoadedSofar = loadedSoFar;
          this.fisherYatesNoInit(shuffledIndex + 1, loadedSoFar - shuffledIndex - 1);
        }
      }
      Log.MetroEventSource.Log.Info("updateLoadedSoFar: LoadedSoFar=" + loadedSoFar + ", shuffledIndex=" + shuffledIndex);
      PrintDeck();
    }

    public void updateTotal(int total) {
      lock(this) {
        if(total % bucketSize > 0 ) {
          this.fisherYates(total - (total % bucketSize), total % bucketSize);
        }
        totalEntries = total;
      }
      Log.MetroEventSource.Log.Info("updateTotal");
      PrintDeck();

    }
  }
}
