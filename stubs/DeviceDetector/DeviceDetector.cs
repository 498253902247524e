// Stand-in for DeviceDetector.NET (DeviceDetectorNET): the device type of a user agent, parsed by UAParser.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DeviceDetectorNET.Cache;
using UAParser;

namespace DeviceDetectorNET
{
    public static class DeviceDetectorSettings
    {
        public static string RegexesDirectory { get; set; }
    }

    public class DeviceDetector
    {
        private static readonly ConcurrentDictionary<string, Parser> Parsers = new ConcurrentDictionary<string, Parser>();
        private static readonly Regex TabletDevice = new Regex(@"iPad|Tablet|Kindle|Nexus (7|9|10)\b|SM-T\d|GT-P\d", RegexOptions.IgnoreCase);
        private static readonly string[] MobileOs = { "Android", "iOS", "Windows Phone", "Windows Mobile", "BlackBerry", "KaiOS", "Firefox OS", "Symbian", "Tizen", "Sailfish", "webOS" };
        private static readonly string[] DesktopOs = { "Windows", "Mac OS", "Linux", "Ubuntu", "Debian", "Fedora", "Red Hat", "SUSE", "Mint", "Chrome OS", "FreeBSD", "OpenBSD", "NetBSD", "Solaris" };
        private static int versionTruncation;

        private readonly string userAgent;
        private ICache cache = new DictionaryCache();
        private bool discardBotInformation;
        private bool skipBotDetection;
        private string deviceName;

        public DeviceDetector(string userAgent)
        {
            this.userAgent = userAgent ?? string.Empty;
        }

        /// <summary>
        /// The truncation is stored but never read in this stub, and so is the
        /// DiscardBotInformation flag. In DeviceDetector.NET these shape the reported versions and
        /// the bot details.
        /// </summary>
        public static void SetVersionTruncation(int truncation) => versionTruncation = truncation;

        public void SetCache(ICache cache) => this.cache = cache;

        public void DiscardBotInformation(bool discard = true) => discardBotInformation = discard;

        public void SkipBotDetection(bool skip = true) => skipBotDetection = skip;

        /// <summary>
        /// Yields only tablet, smartphone, desktop or empty, from UAParser and fixed lists.
        /// DeviceDetector.NET uses its own regexes and also reports types such as phablet, feature
        /// phone, console or tv, some of which its IsMobile also counts.
        /// </summary>
        public void Parse()
        {
            var key = (skipBotDetection ? "1" : "0") + userAgent;
            if (cache.TryGet(key, out var cached))
            {
                deviceName = (string)cached;
                return;
            }

            var client = GetParser().Parse(userAgent);
            var os = client.OS.Family ?? string.Empty;
            if (!skipBotDetection && client.Device.IsSpider)
                deviceName = string.Empty;
            else if (TabletDevice.IsMatch(client.Device.Family + " " + client.Device.Model) || (os == "Android" && userAgent.IndexOf("Mobile", StringComparison.Ordinal) < 0))
                deviceName = "tablet";
            else if (MobileOs.Any(os.StartsWith))
                deviceName = "smartphone";
            else if (DesktopOs.Any(os.StartsWith))
                deviceName = "desktop";
            else
                deviceName = string.Empty;

            cache.Save(key, deviceName);
        }

        public string GetDeviceName() => deviceName ?? string.Empty;

        public bool IsDesktop() => GetDeviceName() == "desktop";

        public bool IsMobile() => GetDeviceName() == "smartphone" || GetDeviceName() == "tablet";

        private static Parser GetParser()
        {
            var file = string.IsNullOrEmpty(DeviceDetectorSettings.RegexesDirectory) ? string.Empty : Path.Combine(DeviceDetectorSettings.RegexesDirectory, "regexes.yaml");
            return Parsers.GetOrAdd(file, f => File.Exists(f) ? Parser.FromYaml(File.ReadAllText(f)) : Parser.GetDefault());
        }
    }
}

namespace DeviceDetectorNET.Cache
{
    public interface ICache
    {
        bool TryGet(string key, out object value);

        void Save(string key, object value);
    }

    public class DictionaryCache : ICache
    {
        private readonly ConcurrentDictionary<string, object> items = new ConcurrentDictionary<string, object>();

        public bool TryGet(string key, out object value) => items.TryGetValue(key, out value);

        public void Save(string key, object value) => items[key] = value;
    }
}
