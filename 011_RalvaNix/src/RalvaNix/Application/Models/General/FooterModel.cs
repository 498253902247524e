/*
 * Gathers the footer's localized strings, a contact string and four link lists: plain, social,
 * info and logo links. Each list uses a link type from Models.Links.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Links;

namespace RalvaNix.Application.Models.General
{
    public class FooterModel
    {
        public Dictionary<string, string> Localization { get; set; }

        public List<FooterLinkModel> Links { get; set; }

        public List<SocialLinkModel> SocialLinks { get; set; }

        public List<FooterInfoLinkModel> InfoLinks { get; set; }

        public List<FooterLogoLinkModel> LogoLinks { get; set; }

        public string Contact { get; set; }
    }
}
