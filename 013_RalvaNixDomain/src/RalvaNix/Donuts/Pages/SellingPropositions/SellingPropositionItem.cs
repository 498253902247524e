/*
 * Selling point with text and an image Guid.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.SellingPropositions
{
    public class SellingPropositionItem : Base
    {
        public string Text { get; set; }

        public Guid Image { get; set; }
    }
}
