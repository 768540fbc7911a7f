// Stand-in for the Altaro LME licence server and its store (../shared/gaps/lmecl.md §4.5). It always refuses: every
// conversation ends with endConversation success="false", and it never sends a licence, a login or a cart. Its store
// answers unpaid: the catalogue lists the app's in-app feature, the purchase history is empty.
// Fixed together with the client's string table (005_Files/res/strings.txt) and store requests (StoreRequests.cs):
//   GET  /rest/servertime                          server time, epoch ms in <Context>
//   POST /rest/android/client/registerDevice<act>  conversation steps (authenticateConsumer, manage, purchaseItem, showinformation)
//   GET  /rest/store/catalog, /rest/store/purchases the store (JSON), If-Modified-Since honoured for the catalogue
//   GET  /rest/messages                            the device session's messages: no action
//   POST /purchases/verify                         purchase verification: 403
// Action lists are typed xsi:type="lme:actions" (the display actions stand directly in <Context>).
using System;
using System.Globalization;
using System.Threading;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace LicenceServer
{
    public static class Program
    {
        const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : "http://127.0.0.1:5200/").WaitForShutdown();
        }

        /// <summary>Starts the server on the given address (port 0: any free port; read app.Urls).</summary>
        public static WebApplication Start(string url)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.ClearProviders();
            var app = builder.Build();

            // the catalogue, unchanged since start
            var published = DateTimeOffset.FromUnixTimeSeconds(DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            var catalogue = new
            {
                Items = new[] { new { Sku = "torvevik.removeads", Name = "Remove ads", Price = new { Amount = 1.49, CurrencyIsoCode = "USD" }, Properties = new { } } },
                App = new { Name = "Torvevik", Description = "A music client for Belsatec", FormattedPrice = "0 USD" }
            };
            long sessions = 0;

            app.MapGet("/rest/servertime", () =>
                Xml("<r><ReturnCode>0</ReturnCode><Context>" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + "</Context></r>"));

            app.MapPost("/rest/android/client/{**step}", (string step) =>
                Xml(Actions("<endConversation success=\"false\" reason=\"not licensed\"/>", Interlocked.Increment(ref sessions))));

            app.MapGet("/rest/messages", () => Xml(Actions("", null)));

            app.MapGet("/rest/store/catalog", (HttpContext context) =>
            {
                DateTimeOffset since;
                if (DateTimeOffset.TryParse(context.Request.Headers.IfModifiedSince, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out since) && since >= published)
                {
                    return Results.StatusCode(304);
                }
                context.Response.Headers.LastModified = published.ToString("r");
                return Results.Json(catalogue, new System.Text.Json.JsonSerializerOptions());
            });

            app.MapGet("/rest/store/purchases", () => Results.Json(new { PurchasedItems = new object[0] }, new System.Text.Json.JsonSerializerOptions()));

            app.MapPost("/purchases/verify", () => Results.StatusCode(403));

            app.Start();
            return app;
        }

        static IResult Xml(string body)
        {
            return Results.Content(body, "application/xml; charset=utf-8");
        }

        static string Actions(string actions, long? session)
        {
            return "<r><ReturnCode>0</ReturnCode><Context" + (session != null ? " Id=\"" + session + "\"" : "") + " xmlns:xsi=\"" + Xsi
                + "\" xsi:type=\"lme:actions\">" + actions + "</Context></r>";
        }
    }
}
