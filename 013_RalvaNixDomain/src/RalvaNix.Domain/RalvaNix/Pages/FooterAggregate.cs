/*
 * Gathers a footer with three separate sequences: main links, social links and info links. Each
 * sequence is null until assigned, so readers should expect any of them to be missing.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class FooterAggregate
    {
        public Footer Footer { get; set; }

        public IEnumerable<FooterLink> Links { get; set; }

        public IEnumerable<FooterSocialLink> SocialLinks { get; set; }

        public IEnumerable<FooterInfoLink> InfoLinks { get; set; }
    }
}
