using System;
using System.Collections.Generic;
using Torvevik.Logging;


namespace Torvevik.Utils {
  /// <summary>
  /// A shuffled deck of the indexes 0..total-1, shuffled bucket by bucket (a bucket is one load of entries),
  /// dealt one index at a time.
  /// </summary>
  public class Shuffle {

    private static readonly Random random = new Random();
    protected List<int> deck = new List<int>();
    protected int shuffledIndex = -1;
    protected int bucketSize;
    protected int totalEntries;

    public Shuffle(int total, int loadSize) {
      totalEntries = total;
      bucketSize = loadSize;
      shuffleBuckets();
    }

    private void shuffleBuckets() {
      for(int s = 0; s < totalEntries; s += bucketSize) {
        fisherYates(s, Math.Min(bucketSize, totalEntries - s));
      }
    }

    // puts the indexes s..s+n-1 back in order, then shuffles them
    protected void fisherYates(int s, int n) {
      while(deck.Count < s + n) {
        deck.Add(deck.Count);
      }
      for(int i = s; i < s + n; i++) {
        deck[i] = i;
      }
      fisherYatesNoInit(s, n);
    }

    // shuffles the entries at s..s+n-1 as they stand
    protected void fisherYatesNoInit(int s, int n) {
      while(deck.Count < s + n) {
        deck.Add(deck.Count);
      }
      for(int i = s + n - 1; i > s; i--) {
        int j = s + random.Next(i - s + 1);
        int t = deck[i];
        deck[i] = deck[j];
        deck[j] = t;
      }
    }

    // the next index of the deck, passing over the one playing now
    public int getNext(int current) {
      lock(this) {
        if(shuffledIndex + 1 < totalEntries) {
          shuffledIndex++;
          if(deck[shuffledIndex] == current && shuffledIndex + 1 < totalEntries) {
            shuffledIndex++;
          }
        }
        return shuffledIndex < 0 ? 0 : deck[shuffledIndex];
      }
    }

    public bool NotFinished() {
      return shuffledIndex + 1 < totalEntries;
    }

    public void reshuffle() {
      lock(this) {
        shuffledIndex = -1;
        shuffleBuckets();
      }
      PrintDeck();
    }

    protected void PrintDeck() {
      Log.MetroEventSource.Log.Debug("Deck(" + shuffledIndex + "/" + totalEntries + "): " + string.Join(",", deck.GetRange(0, Math.Min(deck.Count, totalEntries))));
    }
  }
}
