/*
 * Business insight page on top of BasePage: a perex, an image Guid, and one business type id plus
 * an id array.
 */
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class BusinessInsight : BasePage
    {
        public string Perex { get; set; }
        public Guid Image { get; set; }
        public int BusinessType { get; set; }
        public int[] BusinessTypes { get; set; }
    }
}
