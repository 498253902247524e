/*
 * Group of header navigation links on top of Base.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Headers
{
    public class HeaderNavigationContainer : Base
    {
        public IEnumerable<HeaderNavigationLink> Links { get; set; }
    }
}
