/*
 * Footer content: contact phone and email, a meet button, logo data, a scroll-up flag and three
 * link sequences.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Footers
{
    public class Footer : Base
    {
        public string Phone { get; set; }

        public string Email { get; set; }

        public string MeetButtonLabel { get; set; }

        public string MeetButtonUrl { get; set; }

        /// <summary>
        /// This flag alone decides whether the button is displayed; nothing here checks that its
        /// label and URL are set.
        /// </summary>
        public bool IsMeetButtonDisplayed { get; set; }

        public string LogoTitle { get; set; }

        public string LogoIcon { get; set; }

        public string LogoUrl { get; set; }

        public bool ScrollUpButton { get; set; }

        public IEnumerable<FooterNavigationLink> PrimaryNavigationLinks { get; set; }

        public IEnumerable<FooterNavigationLink> SecondaryNavigationLinks { get; set; }

        public IEnumerable<FooterSocialLink> SocialLinks { get; set; }
    }
}
