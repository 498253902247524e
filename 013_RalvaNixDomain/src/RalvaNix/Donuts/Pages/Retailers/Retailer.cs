/*
 * Retailer logo: standard and retina image Guids plus an image URL string.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Retailers
{
    public class Retailer : Base
    {
        public Guid Image { get; set; }

        public Guid RetinaImage { get; set; }

        public string ImageUrl { get; set; }
    }
}
