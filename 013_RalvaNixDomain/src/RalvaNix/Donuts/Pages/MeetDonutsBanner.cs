/*
 * Banner with a link URL, a new-window flag, an integer position and an image Guid.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages
{
    public class MeetDonutsBanner : Base
    {
        public string Url { get; set; }

        public bool OpenInNewWindow { get; set; }

        public int Position { get; set; }

        public Guid Image { get; set; }
    }
}
