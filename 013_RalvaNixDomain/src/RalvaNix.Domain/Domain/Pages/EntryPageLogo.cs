/*
 * Entry page logo on top of Base, with its image Guid.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class EntryPageLogo : Base
    {
        public Guid Image { get; set; }
    }
}
