/*
 * Holds the values for a page's Facebook sharing metadata as five plain strings, with no
 * validation or defaults.
 */
using System;

namespace RalvaNix.Application.Web.Donuts.Models.Metadata
{
    public class FacebookSharingViewModel
    {
        public string Url { get; set; }

        public string Type { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string Image { get; set; }
    }
}
