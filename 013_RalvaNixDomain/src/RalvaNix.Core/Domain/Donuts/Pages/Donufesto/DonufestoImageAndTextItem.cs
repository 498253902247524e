/*
 * Image-and-text block on top of Base: a motto image, a main image, text and a text position
 * string.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Donufesto
{
    public class DonufestoImageAndTextItem : Base
    {
        public Guid MottoImage { get; set; }
        public string TextPosition { get; set; }
        public string Text { get; set; }
        public Guid Image { get; set; }
    }
}
