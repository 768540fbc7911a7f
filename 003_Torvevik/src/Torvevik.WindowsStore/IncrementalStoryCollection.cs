using Microsoft.Advertising.WinRT.UI;
using Torvevik.EvsaTia.Responses;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.UI.Core;
using Windows.UI.Xaml.Data;

namespace Torvevik
{
    public class IncrementalStoryCollection : ObservableCollection<StoryCollection>, ISupportIncrementalLoading
    {
        const int LOADSIZE = 20;

        public IncrementalStoryCollection(CoreDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
            if (!Licensing.isLicensed(Windows.UI.Xaml.Application.Current.Resources["InAppFeature"] as string))
            {
                var ad = new StoryCollection();
                ad.isAd = true;
                ad.AdType = 0;
                this.Add(ad);
            }
        }

        CoreDispatcher dispatcher;
        volatile bool inProgress = false;
        bool moreItems = true;

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }

                return moreItems;
            }
        }

        public async void ParseResults(object data)
        {
            var response = IdResults1.FromJson((string)data);
            List<string> results = response.result;
            var decodedBits = new List<byte[]>();
            UTF8Encoding encoder = new UTF8Encoding();
            belsatec.bartender.proto.StoryList s = null;
            await this.dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
            {

                if (results != null)
                {
                    foreach (string result in results)
                    {
                        byte[] bitmap = Convert.FromBase64String(result);
                        decodedBits.Add(bitmap);

                        string str = encoder.GetString(bitmap, 0, bitmap.Length);
                    }

                    if (decodedBits.Count() == 2)
                    {
                        Torvevik.EvsaTia.MercuryReply r = Torvevik.EvsaTia.MercuryReply.ParseFrom(decodedBits.ElementAt(0));
                        s = belsatec.bartender.proto.StoryList.ParseFrom(decodedBits.ElementAt(1));
                        for (int i = 0; i < s.StoriesCount; i++)
                        {
                            belsatec.bartender.proto.Story story = s.GetStories(i);
                            StoryCollection sc = new StoryCollection();
                            sc.isAd = false;
                            sc.story = story;
                            this.Add(sc);
                        }
                    }
                }
                this.inProgress = false;
                this.moreItems = false;

            });
        }

        public IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {
                this.inProgress = true;
                EvsaTia.SpotAPI api = EvsaTia.SpotAPI.GetInstance();
                api.getStories(LOADSIZE, ParseResults);
                return new LoadMoreItemsResult { Count = count + LOADSIZE };
            }).AsAsyncOperation();
        }

        internal async void RemoveAds()
        {
            await this.dispatcher.RunAsync(Windows.UI.Core.CoreDispatcherPriority.Normal,
                () =>
                {
                    foreach (StoryCollection sc in this.ToList())
                    {
                        if (sc.isAd)
                        {
                            this.Remove(sc);
                        }
                    }
                });
        }
    }
}
