using Microsoft.Advertising.WinRT.UI;
using Torvevik.EvsaTia;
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
    public class IncrementalStationCollection : ObservableCollection<StationCollection>, ISupportIncrementalLoading
    {
        public delegate void callback(PlayListCollection item);

        const int LOADSIZE = 20;
        int total_requested_count = 0;

        public IncrementalStationCollection(CoreDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        CoreDispatcher dispatcher;
        volatile bool inProgress = false;
        bool hasGenre = false;
        int total = 50;

        public void Reset()
        {
            total_requested_count = 0;
            total = 50;
            inProgress = false;
            hasGenre = false;
        }

        public bool HasMoreItems
        {
            get
            {
                if (inProgress)
                {
                    return false;
                }

                return this.Count < total;
            }
        }

        public IAsyncOperation<LoadMoreItemsResult> LoadMoreItemsAsync(uint count)
        {
            return Task<LoadMoreItemsResult>.Run(() =>
            {

                SpotAPI api = SpotAPI.GetInstance();
                if (api != null)
                {
                    this.inProgress = true;
                    total_requested_count = this.Count + LOADSIZE;
                    api.getradiostations(this.Count, LOADSIZE, ParseResults);
                }
                return new LoadMoreItemsResult { Count = count + LOADSIZE };
            }).AsAsyncOperation();
        }

        public async void ParseResults(object data)
        {
            var response = IdResults1.FromJson((string)data);
            List<string> results = response.result;
            var decodedBits = new List<byte[]>();
            UTF8Encoding encoder = new UTF8Encoding();
            belsatec.radio.proto.StationList s = null;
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
                    MercuryReply r = MercuryReply.ParseFrom(decodedBits.ElementAt(0));
                    s = belsatec.radio.proto.StationList.ParseFrom(decodedBits.ElementAt(1));
                }
            }

            if (s != null)
            {
                if (!this.hasGenre)
                {
                    this.total = s.StationsCount;
                }

                if (s.StationsList.Count > 0)
                {

                    foreach (belsatec.radio.proto.Station station in s.StationsList)
                    {
                        await dispatcher.RunAsync(CoreDispatcherPriority.Normal, () =>
                        {
                            StationCollection pc = new StationCollection();
                            pc.station = station;
                            this.Add(pc);
                        });
                    }
                }
            }

            if (this.Count == this.total || this.Count >= this.total_requested_count) //when we get no more (sometimes we don't get the full total, so this count is the max
            {
                this.inProgress = false;

                if (this.Count == this.total)
                {
                    this.hasGenre = true;

                    await Task.Run(() =>
                    {
                        SpotAPI api = SpotAPI.GetInstance();
                        if (api != null)
                        {
                            api.getradiogenrestations(ParseResults);
                        }
                    });

                }

            }
        }
    }
}
