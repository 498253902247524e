/*
 * Entry page that adds a mobile image reference and its title.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class EntryPage : BasePage
    {
        public Guid MobileImage { get; set; }
        public string MobileImageTitle { get; set; }
    }
}
