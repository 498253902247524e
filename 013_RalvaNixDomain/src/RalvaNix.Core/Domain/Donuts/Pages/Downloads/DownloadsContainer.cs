/*
 * Holds a list of download items for a downloads page.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Downloads
{
    public class DownloadsContainer : Base
    {
        public List<DownloadsItem> Items { get; set; }
    }
}
