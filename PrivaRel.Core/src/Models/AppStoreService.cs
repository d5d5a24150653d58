/*
 * Plain data classes for an app store lookup result. AppStoreInfo carries a count and a list of
 * ResultsItem, and each item describes one app listing: artwork and screenshot URLs, seller,
 * version, price, genres and release text. The classes hold no logic and are filled and read
 * through their public setters and getters, which suits JSON deserialization.
 */
using System.Collections.Generic;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;
using System.Net.Http;
using System.Net.Http.Headers;
using MvvmCross.Plugins.Messenger;
using Cheesebaron.MvxPlugins.Connectivity;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// Property names keep the lower camel case of the JSON keys, so a name-matching deserializer
    /// can map them without attributes or naming settings.
    /// </summary>
    public class ResultsItem
    {
        public List<string> ipadScreenshotUrls { get; set; }

        public List<string> appletvScreenshotUrls { get; set; }

        public string artworkUrl512 { get; set; }

        public List<string> screenshotUrls { get; set; }

        public string artistViewUrl { get; set; }

        public string artworkUrl60 { get; set; }

        public string artworkUrl100 { get; set; }

        public string kind { get; set; }

        public List<string> features { get; set; }

        public List<string> supportedDevices { get; set; }

        public List<string> advisories { get; set; }

        public string isGameCenterEnabled { get; set; }

        public List<string> languageCodesISO2A { get; set; }

        /// <summary>
        /// Kept as a string, like the flag-like values here, so the raw text is held without number
        /// or bool parsing.
        /// </summary>
        public string fileSizeBytes { get; set; }

        public string sellerUrl { get; set; }

        public string trackContentRating { get; set; }

        public string trackCensoredName { get; set; }

        public string trackViewUrl { get; set; }

        public string contentAdvisoryRating { get; set; }

        public string currency { get; set; }

        public string wrapperType { get; set; }

        public string version { get; set; }

        public string description { get; set; }

        public int artistId { get; set; }

        public string artistName { get; set; }

        public List<string> genres { get; set; }

        /// <summary>
        /// The numeric price is a double, and formattedPrice holds the display text separately.
        /// </summary>
        public double price { get; set; }

        public string trackName { get; set; }

        public int trackId { get; set; }

        public string bundleId { get; set; }

        public string releaseDate { get; set; }

        public string primaryGenreName { get; set; }

        public string isVppDeviceBasedLicensingEnabled { get; set; }

        public string formattedPrice { get; set; }

        public string releaseNotes { get; set; }

        public string currentVersionReleaseDate { get; set; }

        public string sellerName { get; set; }

        public string minimumOsVersion { get; set; }

        public int primaryGenreId { get; set; }

        public List<string> genreIds { get; set; }
    }

    /// <summary>
    /// resultCount is stored as received and is not derived from results.Count.
    /// </summary>
    public class AppStoreInfo
    {
        public int resultCount { get; set; }

        public List<ResultsItem> results { get; set; }
    }
}
