/*
 * Right footer navigation column on top of Base, holding its links.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Footers
{
    public class FooterNavigationContainerRight : Base
    {
        public IEnumerable<FooterNavigationLink> Links { get; set; }
    }
}
