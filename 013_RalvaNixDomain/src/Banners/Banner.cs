/*
 * Banner content with text, a link Url and a separate image Guid for each of four device sizes.
 */
using System;

namespace RalvaNix.Domain.Banners
{
    public class Banner : Base
    {
        public string Text { get; set; }
        public Guid ImageMobile { get; set; }
        public Guid ImagePhablet { get; set; }
        public Guid ImageTablet { get; set; }
        public Guid ImageDesktop { get; set; }
        public string Url { get; set; }
    }
}
