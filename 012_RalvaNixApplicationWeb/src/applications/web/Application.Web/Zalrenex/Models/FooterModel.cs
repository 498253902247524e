/*
 * Groups everything the footer shows: contact, navigation and newsletter sections, lists of social
 * and trademark links, and two string-to-string dictionaries for localization and URLs. No member
 * is initialized, so each stays null until set.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    using System.Collections.Generic;

    public class FooterModel
    {
        public FooterContactUsModel ContactUsSection { get; set; }

        public FooterNavigationModel NavigationSection { get; set; }

        public FooterNewsletterModel Newsletter { get; set; }

        public IEnumerable<LinkModel> SocialMediaList { get; set; }

        public IEnumerable<LinkModel> TrademarkList { get; set; }

        public Dictionary<string, string> Localization { get; set; }

        public Dictionary<string, string> Url { get; set; }
    }
}
