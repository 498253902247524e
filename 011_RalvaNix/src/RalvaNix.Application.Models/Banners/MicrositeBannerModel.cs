/*
 * Banner view models. MicrositeBannerModel stands alone. BannerModel adds text and a link target
 * and is the base of the hero, loyalty-app and store-locator banners.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Banners
{
    public class MicrositeBannerModel
    {
        public string Title { get; set; }
        public ResponsiveImageModel Image { get; set; }
        public string Url { get; set; }
    }

    public class BannerModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public ResponsiveImageModel Image { get; set; }
        public string Url { get; set; }
        public string Target { get; set; }
    }

    public class HeroBannerModel : BannerModel
    {
        public string VideoId { get; set; }
    }

    /// <summary>
    /// AppBanners maps string keys to plain images; ShowBtnLearnMore is a separate flag, not
    /// derived from whether LearnMore is set.
    /// </summary>
    public class LoyaltyAppBannerModel : BannerModel
    {
        public System.Collections.Generic.Dictionary<string, ImageModel> AppBanners { get; set; }
        public string LearnMore { get; set; }
        public bool ShowBtnLearnMore { get; set; }
        public System.Collections.Generic.Dictionary<string, string> Url { get; set; }
    }

    /// <summary>
    /// Adds no members and only gives the base fields a distinct type.
    /// </summary>
    public class StoreLocatorBannerModel : BannerModel
    {
    }
}
