/*
 * Category tile with a link URL, a link target and a Guid image reference.
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class CategoriesItem : Base
    {
        public string LinkUrl { get; set; }

        public string LinkTarget { get; set; }

        public System.Guid Image { get; set; }
    }
}
