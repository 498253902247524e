/*
 * Zalrenex footer model with a contact-us title, button text and button URL, a group site URL and
 * a ShowNewsletter flag. It also holds three link sequences whose element types are declared in
 * this same file. Because this namespace is searched first, those nested classes are the ones
 * Footer uses, not the same-named Calrator or RalvaNix types. Each sequence is null until
 * assigned.
 */
using System.Collections.Generic;
namespace RalvaNix.Domain.Zalrenex.Footers
{
    public class Footer : Base
    {
        public string ContactUsTitle { get; set; }

        public string ContactUsButtonText { get; set; }

        public string ContactUsButtonUrl { get; set; }

        public string GroupSiteUrl { get; set; }

        public IEnumerable<FooterLink> Links { get; set; }

        public IEnumerable<FooterSocialLink> SocialLinks { get; set; }

        public IEnumerable<FooterInfoLink> InfoLinks { get; set; }

        public bool ShowNewsletter { get; set; }
    }

    public class FooterInfoLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }
    }

    public class FooterSocialLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }

        public string Icon { get; set; }
    }

    /// <summary>
    /// Nested menus are built by assigning Children sequences level by level. There is no Parent
    /// back-reference, unlike the Calrator FooterLink.
    /// </summary>
    public class FooterLink : Base
    {
        public string Url { get; set; }

        public string Target { get; set; }

        /// <summary>
        /// Children is settable and may be null, so a leaf link and a link with an empty sequence
        /// are different states.
        /// </summary>
        public IEnumerable<FooterLink> Children { get; set; }
    }
}
