/*
 * Left footer navigation column on top of Base, holding its links.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Footers
{
    public class FooterNavigationContainerLeft : Base
    {
        public IEnumerable<FooterNavigationLink> Links { get; set; }
    }
}
