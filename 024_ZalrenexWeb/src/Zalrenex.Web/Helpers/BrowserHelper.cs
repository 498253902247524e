/*
 * Inspects the current request in two ways. A DeviceDetector built from the user agent sorts the
 * device into a layout breakpoint, and the Accept-Language list is turned into CultureInfo
 * objects. The constructor does all device parsing up front, so the query methods only read the
 * parsed detector.
 */
using Zalrenex.Web.Models;
using DeviceDetectorNET;
using DeviceDetectorNET.Cache;
using System.Collections.Generic;
using System.Globalization;
using System.Web;

namespace Zalrenex.Web.Helpers
{
    public class BrowserHelper
    {
        private HttpRequestBase requestContext;
        private readonly DeviceDetector detector;

        public BrowserHelper(HttpServerUtilityBase server, HttpRequestBase requestContext)
        {
            this.requestContext = requestContext;

            // Both settings are made through static members, so every construction sets them again
            // before the detector is created.
            DeviceDetector.SetVersionTruncation(-1);
            DeviceDetectorSettings.RegexesDirectory = server.MapPath("~/App_Data/DeviceDetector/");

            var detector = new DeviceDetector(requestContext.UserAgent);

            // The cache is created anew for each helper, so the detector shares no cache with
            // other instances.
            detector.SetCache(new DictionaryCache());
            // Bot detection is turned off, so a crawler is classified like any other client.
            detector.DiscardBotInformation(true);
            detector.SkipBotDetection(true);

            // OPTIONAL: If called, GetBrand() & GetModel() will be populated with real information, but it will reduce performance a little
            detector.Parse();

            this.detector = detector;
        }

        public IList<CultureInfo> GetBrowserCultures()
        {
            var result = new List<CultureInfo>();

            var acceptLanguages = requestContext.UserLanguages;

            // With no Accept-Language header the list is null, and an empty result is returned.
            if (acceptLanguages == null)
            {
                return result;
            }

            foreach (var lang in acceptLanguages)
            {
                // Quality suffixes are cut off, so "de;q=0.8" becomes "de". An unknown tag makes
                // CultureInfo throw and is skipped, while the rest keep the browser's order.
                var language = lang.Contains(";") ? lang.Substring(0, lang.IndexOf(';')) : lang;
                try
                {
                    var culture = new CultureInfo(language, false);
                    result.Add(culture);
                }
                catch { }
            }


            return result;
        }

        public bool IsDesktop()
        {
            return detector.IsDesktop();
        }

        public bool IsTablet()
        {
            // A device counts as a tablet only when it is mobile and the detector names it
            // "tablet".
            return detector.IsMobile() && (detector.GetDeviceName() == "tablet");
        }

        public BreakpointEnum GetBreakpoint()
        {
            // Desktop is checked first. Anything that is neither desktop nor tablet, including
            // phones and unrecognized devices, falls through to ScreenXs.
            if (IsDesktop())
            {
                return BreakpointEnum.ScreenXl;
            }

            if (IsTablet())
            {
                return BreakpointEnum.ScreenMd;
            }

            return BreakpointEnum.ScreenXs;
        }
    }
}
