/*
 * Describes a popup: headline, label, desktop alignment, gradient start and end colors as strings,
 * top-left and bottom-right images, one button and localized strings.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.General;

namespace RalvaNix.Application.Models.Popups
{
    public class PopupModel
    {
        public string Headline { get; set; }

        public string Label { get; set; }

        public string DesktopAlignment { get; set; }

        public string GradientStartColor { get; set; }

        public string GradientEndColor { get; set; }

        public ImageModel TopLeftImage { get; set; }

        public ImageModel BottomRightImage { get; set; }

        public ButtonModel Button { get; set; }

        public Dictionary<string, string> Localization { get; set; }
    }
}
