/*
 * Maps JSON payloads onto plain C# types with Newtonsoft.Json, so replies can be read through
 * typed members instead of string lookups. Five types have their own Serialize and FromJson pair:
 * the three IdResults shapes, LoginResponse and MessageClass. The remaining types have no entry
 * point of their own and are filled when they appear as members of a type being deserialized, as
 * LoginResponse fills Config, which fills Aps and then Resolver. Keys missing from the JSON leave
 * numbers at 0, Booleans false and references null, so each step down a nested path needs a null
 * check. Keys the types don't declare are skipped under default settings, which is what lets the
 * empty Dependencies class accept any object.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Torvevik.EvsaTia.Responses
{
    /// <summary>
    /// Smallest of three reply shapes that share the "id" key; it reads only the id and drops any
    /// "result" key, so it can parse the same text as IdResults1 or IdResults2 when only the id
    /// matters.
    /// </summary>
    public class IdResults0
    {
        /// <summary>
        /// If "id" is absent, id stays 0, which can't be told apart from a real id of 0.
        /// </summary>
        [JsonProperty("id")]
        public int id { get; set; }

        /// <summary>
        /// Writes each public property under its JsonProperty name, so an instance with id 5
        /// becomes {"id":5}.
        /// </summary>
        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Parses with default settings; a JSON null literal gives back null rather than an
        /// instance, so check the result before reading id.
        /// </summary>
        public static IdResults0 FromJson(string json)
        {
            return JsonConvert.DeserializeObject<IdResults0>(json);
        }
    }

    /// <summary>
    /// Shape whose "result" is a JSON array of strings: {"id":3,"result":["a","b"]} gives id 3 and
    /// a two-item list.
    /// </summary>
    public class IdResults1
    {
        [JsonProperty("id")]
        public int id { get; set; }

        /// <summary>
        /// Stays null when the key is absent, while an empty array gives an empty list, so null and
        /// empty mean different things here.
        /// </summary>
        [JsonProperty("result")]
        public List<string> result { get; set; }

        /// <summary>
        /// A null result is written out as "result":null, because default settings include null
        /// members.
        /// </summary>
        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static IdResults1 FromJson(string json)
        {
            return JsonConvert.DeserializeObject<IdResults1>(json);
        }
    }

    /// <summary>
    /// Shape whose "result" is a single string; text whose result is an array won't convert to this
    /// type, so choose between IdResults1 and IdResults2 by the form of the reply.
    /// </summary>
    public class IdResults2
    {
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("result")]
        public string result { get; set; }

        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static IdResults2 FromJson(string json)
        {
            return JsonConvert.DeserializeObject<IdResults2>(json);
        }
    }

    /// <summary>
    /// Top of the login reply; unlike the IdResults types it uses public fields, which Newtonsoft
    /// reads and writes just as it does properties.
    /// </summary>
    public class LoginResponse
    {
        /// <summary>
        /// Status, Error and Message are kept as raw strings, and nothing here ties one to another,
        /// so callers decide which combination counts as success.
        /// </summary>
        [JsonProperty("status")]
        public string Status;
        [JsonProperty("error")]
        public string Error;
        [JsonProperty("message")]
        public string Message;

        /// <summary>
        /// Null when the reply carries no "config" object, so every path through Config must be
        /// null-checked first.
        /// </summary>
        [JsonProperty("config")]
        public Config Config;

        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// One call fills the whole tree beneath it: Config, then Aps, Tracking and Locale inside
        /// Config, and Resolver inside Aps.
        /// </summary>
        public static LoginResponse FromJson(string json)
        {
            return JsonConvert.DeserializeObject<LoginResponse>(json);
        }
    }

    /// <summary>
    /// Settings object with no serializer methods of its own; it is filled as LoginResponse.Config
    /// or as Fbjssdk.config.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Boolean is System.Boolean, the same type as bool; a missing key leaves it false.
        /// </summary>
        [JsonProperty("developer")]
        public Boolean developer;

        [JsonProperty("landingURL")]
        public String landingURL;

        [JsonProperty("trackingId")]
        public string trackingId;

        [JsonProperty("spb_referrer")]
        public string spb_referrer;

        [JsonProperty("username")]
        public string username;

        [JsonProperty("ptype")]
        public string ptype;

        [JsonProperty("country")]
        public string country;

        /// <summary>
        /// Parsed as an int, so a non-numeric value under this key won't convert, and a missing key
        /// leaves 0.
        /// </summary>
        [JsonProperty("version")]
        public int version;

        [JsonProperty("needsToAcceptEULA")]
        public Boolean needsToAcceptEULA;

        [JsonProperty("referrer")]
        public string referrer;

        /// <summary>
        /// First link of the path aps.resolver.hostname; either link can be null when its key is
        /// absent.
        /// </summary>
        [JsonProperty("aps")]
        public Aps aps;

        [JsonProperty("tracking")]
        public Tracking tracking;

        [JsonProperty("cdn")]
        public string cdn;

        [JsonProperty("locale")]
        public Locale locale;

        [JsonProperty("sessionType")]
        public string sessionType;

        [JsonProperty("isSDP")]
        public Boolean isSDP;

        [JsonProperty("auth_proxy_host")]
        public Boolean auth_proxy_host;

        [JsonProperty("csrftoken")]
        public string csrftoken;

        [JsonProperty("cookie")]
        public Boolean cookie;

        [JsonProperty("music")]
        public Boolean music;

        [JsonProperty("status")]
        public Boolean status;

        [JsonProperty("xfbml")]
        public Boolean xfbml;

        [JsonProperty("channelUrl")]
        public string channelUrl;

        [JsonProperty("appId")]
        public string appId;

        /// <summary>
        /// Elements are read as strings; the list is null when the key is missing and empty when
        /// the array is.
        /// </summary>
        [JsonProperty("credentials")]
        public List<string> credentials;

    }

    /// <summary>
    /// Holds settings for bundled apps; like Config it has no FromJson of its own and is only
    /// filled as a member of a type being deserialized.
    /// </summary>
    public class Apps
    {
        [JsonProperty("cache_buster")]
        public string cache_buster;

        [JsonProperty("bundled_only")]
        public Boolean bundled_only;

        /// <summary>
        /// List&lt;Object&gt; keeps whatever the array holds without a fixed element type: nested
        /// objects come back as JObject values and numbers as long or double, so readers must check
        /// types and cast.
        /// </summary>
        [JsonProperty("blacklisted_branded_profile_args")]
        public List<Object> blacklisted_branded_profile_args;

        /// <summary>
        /// Object with one string member, belsatec; null when the key is absent.
        /// </summary>
        [JsonProperty("user_to_app")]
        public User_to_app user_to_app;

        /// <summary>
        /// Per-app version records, keyed by name inside Bundled.
        /// </summary>
        [JsonProperty("bundled")]
        public Bundled bundled;

        [JsonProperty("overrides")]
        public List<Object> overrides;

        [JsonProperty("https")]
        public Boolean https;

        [JsonProperty("generation")]
        public string generation;

        [JsonProperty("cache")]
        public Boolean cache;

        [JsonProperty("cdn")]
        public string cdn;

        [JsonProperty("domain")]
        public string domain;

        [JsonProperty("bridge")]
        public string bridge;

    }

    /// <summary>
    /// Flags that default to false when absent; collection is the one int member, so it carries a
    /// number rather than true or false.
    /// </summary>
    public class Features
    {
        [JsonProperty("notifications")]
        public Boolean notifications;

        [JsonProperty("discover")]
        public Boolean discover;

        [JsonProperty("browse")]
        public Boolean browse;

        [JsonProperty("underPlayerUpsell")]
        public Boolean underPlayerUpsell;

        [JsonProperty("sendToFriend")]
        public Boolean sendToFriend;

        [JsonProperty("collection")]
        public int collection;

        [JsonProperty("followUser")]
        public Boolean followUser;

        [JsonProperty("messaging")]
        public Boolean messaging;

        [JsonProperty("share")]
        public Boolean share;

        [JsonProperty("signup")]
        public Boolean signup;

        [JsonProperty("profile")]
        public Boolean profile;

        [JsonProperty("follow")]
        public Boolean follow;

        [JsonProperty("autoFollowPlaylistOwners")]
        public Boolean autoFollowPlaylistOwners;

        [JsonProperty("instantAutoplay")]
        public Boolean instantAutoplay;

        [JsonProperty("followArtist")]
        public Boolean followArtist;

        [JsonProperty("nowPlayingRecs")]
        public Boolean nowPlayingRecs;

        [JsonProperty("queue")]
        public Boolean queue;

    }

    /// <summary>
    /// Reuses Config for its "config" key, so the same settings type parses in two places and any
    /// member added to Config applies to both.
    /// </summary>
    public class Fbjssdk
    {
        [JsonProperty("config")]
        public Config config;

        [JsonProperty("scope")]
        public string scope;

    }

    /// <summary>
    /// Single-member wrapper; gaId is null if the "tracking" object lacks that key.
    /// </summary>
    public class Tracking
    {
        [JsonProperty("gaId")]
        public string gaId;

    }

    /// <summary>
    /// current is one string, while preferred and available stay loosely typed lists whose elements
    /// need casting.
    /// </summary>
    public class Locale
    {
        [JsonProperty("current")]
        public string current;

        [JsonProperty("preferred")]
        public List<Object> preferred;

        [JsonProperty("available")]
        public List<Object> available;

    }

    /// <summary>
    /// retries and timeout are plain ints whose units this code does not fix; both read 0 when
    /// absent.
    /// </summary>
    public class Music_bridge
    {
        [JsonProperty("retries")]
        public int retries;

        [JsonProperty("allowed_sites")]
        public List<Object> allowed_sites;

        [JsonProperty("timeout")]
        public int timeout;

        [JsonProperty("enable")]
        public Boolean enable;

        [JsonProperty("url")]
        public string url;

    }

    /// <summary>
    /// Wrapper whose only member leads to Resolver, so config.aps.resolver.hostname needs two null
    /// checks.
    /// </summary>
    public class Aps
    {
        [JsonProperty("resolver")]
        public Resolver resolver;

    }

    public class User_to_app
    {
        [JsonProperty("belsatec")]
        public string belsatec;

    }

    /// <summary>
    /// Maps each key to its own class; nearly all of those classes share the same two members,
    /// version and dependencies, but are separate types, so a change to that shape has to be
    /// repeated in each.
    /// </summary>
    public class Bundled
    {
        [JsonProperty("messages")]
        public Messages messages;

        [JsonProperty("album")]
        public Album_app album;

        [JsonProperty("browse")]
        public Browse browse;

        [JsonProperty("cosmos_artist")]
        public Cosmos_artist cosmos_artist;

        [JsonProperty("header")]
        public Header header;

        [JsonProperty("recommendations_shared")]
        public Recommendations_shared recommendations_shared;

        [JsonProperty("profile")]
        public Profile profile;

        [JsonProperty("collection_album")]
        public Collection_album collection_album;

        [JsonProperty("welcome")]
        public Welcome welcome;

        [JsonProperty("playlist_framework")]
        public Playlist_framework playlist_framework;

        [JsonProperty("cosmos")]
        public Cosmos cosmos;

        [JsonProperty("artist_shared")]
        public Artist_shared artist_shared;

        [JsonProperty("tunigo")]
        public Tunigo tunigo;

        [JsonProperty("notification_center")]
        public Notification_center notification_center;

        [JsonProperty("revgen_modal")]
        public Revgen_modal revgen_modal;

        [JsonProperty("share")]
        public Share_app share;

        [JsonProperty("trackset")]
        public Trackset trackset;

        [JsonProperty("home")]
        public Home home;

        [JsonProperty("search")]
        public Search search;

        [JsonProperty("songkick")]
        public Songkick songkick;

        [JsonProperty("revgen_shared")]
        public Revgen_shared revgen_shared;

        [JsonProperty("collection")]
        public Collection collection;

        [JsonProperty("now_playing_recs")]
        public Now_playing_recs now_playing_recs;

        [JsonProperty("context_actions")]
        public Context_actions context_actions;

        [JsonProperty("pitchfork")]
        public Pitchfork pitchfork;

        [JsonProperty("brand_header")]
        public Brand_header brand_header;

        [JsonProperty("radio")]
        public Radio radio;

        [JsonProperty("artist")]
        public Artist_app artist;

        [JsonProperty("discover")]
        public Discover discover;

        [JsonProperty("about")]
        public About about;

        [JsonProperty("shared")]
        public Shared shared;

        [JsonProperty("cosmosecho")]
        public Cosmosecho cosmosecho;

        [JsonProperty("brand_tunigo")]
        public Brand_tunigo brand_tunigo;

        [JsonProperty("playlist")]
        public Playlist_app playlist;

        [JsonProperty("col_union_rem_dialog")]
        public Col_union_rem_dialog col_union_rem_dialog;

        [JsonProperty("test_utils")]
        public Test_utils test_utils;

        [JsonProperty("player")]
        public Player player;

        [JsonProperty("social_artist_shared")]
        public Social_artist_shared social_artist_shared;

        [JsonProperty("follow")]
        public Follow follow;

        [JsonProperty("suggest")]
        public Suggest suggest;

        [JsonProperty("test_runner")]
        public Test_runner test_runner;

    }

    /// <summary>
    /// Typical member of Bundled: version stays a string, so values with dots or letters are kept
    /// as written.
    /// </summary>
    public class Messages
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Album_app
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Cosmos_artist
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Header
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Recommendations_shared
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Profile
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Welcome
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Playlist_framework
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    /// <summary>
    /// Unlike most siblings, dependencies here is List&lt;Object&gt;, so this key must hold a JSON
    /// array; an object in that position won't convert.
    /// </summary>
    public class Cosmos
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public List<Object> dependencies;

    }

    public class Artist_shared
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Tunigo
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    /// <summary>
    /// Has no members, so any JSON object deserializes to an empty instance with its contents
    /// dropped; a JSON array in that position won't convert, and Cosmos and Test_utils take a list
    /// there instead.
    /// </summary>
    public class Dependencies
    {
    }

    public class Notification_center
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Home
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Pitchfork
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Radio
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class About
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    /// <summary>
    /// End of the path from Config through Aps; hostname is null when the key is missing.
    /// </summary>
    public class Resolver
    {
        [JsonProperty("hostname")]
        public string hostname;

    }

    public class Discover
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Brand_tunigo
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Playlist_app
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Col_union_rem_dialog
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Social_artist_shared
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Suggest
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Browse
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Player
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Revgen_modal
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Share_app
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Trackset
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Search
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Songkick
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Revgen_shared
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    /// <summary>
    /// Pairs an enabled flag with a key string; enabled is false and key null when absent.
    /// </summary>
    public class Lastfm
    {
        [JsonProperty("enabled")]
        public Boolean enabled;

        [JsonProperty("key")]
        public string key;

    }

    public class Collection
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Now_playing_recs
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Context_actions
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Brand_header
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Artist_app
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Shared
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Cosmosecho
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    /// <summary>
    /// Like Cosmos, takes dependencies as a list, so the JSON must carry an array there.
    /// </summary>
    public class Test_utils
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public List<Object> dependencies;

    }

    public class Collection_album
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    /// <summary>
    /// Leads to a further path, services.collection_view.implementation, where each link is null if
    /// its key is absent.
    /// </summary>
    public class Corejs
    {
        [JsonProperty("protoSchemasLocation")]
        public string protoSchemasLocation;

        [JsonProperty("SWFPlayerContainerId")]
        public string SWFPlayerContainerId;

        /// <summary>
        /// logging is an int, so a Boolean or text value here won't convert.
        /// </summary>
        [JsonProperty("logging")]
        public int logging;

        [JsonProperty("SWFContainerId")]
        public string SWFContainerId;

        [JsonProperty("SWFMinVersion")]
        public string SWFMinVersion;

        [JsonProperty("SWFUrl")]
        public string SWFUrl;

        [JsonProperty("SWFPlayerUrl")]
        public string SWFPlayerUrl;

        [JsonProperty("services")]
        public Services services;

    }

    public class Follow
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    public class Test_runner
    {
        [JsonProperty("version")]
        public string version;

        [JsonProperty("dependencies")]
        public Dependencies dependencies;

    }

    /// <summary>
    /// Holds only collection_view; check for null before following it.
    /// </summary>
    public class Services
    {
        [JsonProperty("collection_view")]
        public Collection_view collection_view;

    }

    /// <summary>
    /// Last link of the Corejs path; implementation is kept as a raw string.
    /// </summary>
    public class Collection_view
    {
        [JsonProperty("implementation")]
        public string implementation;


    }

    /// <summary>
    /// Message has no JsonProperty, so its key is the field name "Message"; when reading,
    /// Newtonsoft also accepts a differently cased key such as "message" if there is no exact
    /// match.
    /// </summary>
    public class MessageClass
    {
        public List<string> Message;

        /// <summary>
        /// Output has a single key, "Message", written as an array, or as null when the list was
        /// never set.
        /// </summary>
        public string Serialize()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// A JSON array under the key fills Message in order; text without the key leaves it null.
        /// </summary>
        public static MessageClass FromJson(string json)
        {
            return JsonConvert.DeserializeObject<MessageClass>(json);
        }

    }

}
