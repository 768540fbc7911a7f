using System.Collections.Generic;
using System.Linq;
using Torvevik;
using Torvevik.Utils;
using Xunit;

namespace Torvevik.Tests
{
    // The app's plain logic, as its pages use it (the pages themselves need Windows).
    public class AppLogicTests
    {
        static List<int> DealRound(Shuffle deck)
        {
            var dealt = new List<int>();
            while (deck.NotFinished())
                dealt.Add(deck.getNext(-1));
            return dealt;
        }

        [Fact]
        public void ShuffleDealsEveryIndexOncePerRoundBucketByBucketAndReshuffles()
        {
            var deck = new SongShuffle(23, 10);
            for (int round = 0; round < 3; round++)
            {
                var dealt = DealRound(deck);
                Assert.Equal(Enumerable.Range(0, 23), dealt.OrderBy(i => i));
                Assert.All(dealt.Take(10), i => Assert.True(i < 10));
                Assert.All(dealt.Skip(20), i => Assert.True(i >= 20));
                deck.reshuffle();
            }
        }

        [Fact]
        public void ShuffleKeepsEveryIndexOnceWhenThePlaylistGrows()
        {
            var deck = new SongShuffle(10, 4);
            var dealt = new List<int> { deck.getNext(-1), deck.getNext(-1), deck.getNext(-1) };
            deck.updateLoadedSoFar(8);
            deck.updateTotal(14);
            dealt.AddRange(DealRound(deck));
            Assert.Equal(Enumerable.Range(0, 14), dealt.OrderBy(i => i));
        }

        [Fact]
        public void ExplicitFilterMatchesWholeWordsOnly()
        {
            var filter = new ExplicitFilter();
            Assert.True(filter.IsExplicit("Fuck Tha Police"));
            Assert.True(filter.IsExplicit("Holy (Shit) Remix"));
            Assert.False(filter.IsExplicit("Shitake Mushrooms"));
            Assert.False(filter.IsExplicit(""));
            Assert.False(filter.IsExplicit(null));
        }

        [Fact]
        public void HtmlRemoverLeavesPlainText()
        {
            Assert.Equal("Abba & friends\nSee more", HTMLRemover.StripHTML("<p>Abba &amp; friends</p><a href=\"belsatec:artist:1\">See more</a>"));
            Assert.Equal("", HTMLRemover.StripHTML(null));
        }
    }
}
