/*
 * Footer social links container on top of Base.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Footers
{
    public class FooterSocialContainer : Base
    {
        public IEnumerable<FooterSocialLink> Links { get; set; }
    }
}
