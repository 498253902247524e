/*
 * One business unit entry: a content title and body, a link with title, URL and target, and a Guid
 * image reference.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class BusinessUnitsItem : Base
    {
        public string ContentTitle { get; set; }

        public string Content { get; set; }

        public string LinkTitle { get; set; }

        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }

        public Guid Image { get; set; }
    }
}
