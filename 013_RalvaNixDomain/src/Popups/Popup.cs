/*
 * Popup content: headline, box label, alignment, a gradient given by start and end colors,
 * top-left and bottom-right image Guids, and a button title and URL.
 */
using System;

namespace RalvaNix.Domain.Popups
{
    public class Popup : BasePage
    {
        public string HeadLine { get; set; }
        public string BoxLabel { get; set; }
        public string Alignment { get; set; }
        public string GradientStartColor { get; set; }
        public string GradientEndColor { get; set; }
        public Guid TopLeftImage { get; set; }
        public Guid BottomRightImage { get; set; }
        public string ButtonTitle { get; set; }
        public string ButtonUrl { get; set; }
    }
}
