using System.Collections.Generic;

namespace RalvaNix.Domain.Donuts.Pages.Downloads
{
    public class DownloadsContainer : Base
    {
        /// <summary>
        /// Private, so only members of this class can read or set it.
        /// </summary>
        private List<DownloadsItem> Items { get; set; }
    }
}
