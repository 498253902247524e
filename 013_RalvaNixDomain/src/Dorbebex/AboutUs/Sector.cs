/*
 * An about-us sector entry with text and an image Guid.
 */
using System;

namespace RalvaNix.Domain.Dorbebex.AboutUs
{
    public class Sector : Base
    {
        public string Text { get; set; }
        public Guid Image { get; set; }
    }
}
