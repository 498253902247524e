/*
 * Teaser item with an image attachment, a list of tag strings, a Type string and an IsNew flag.
 * Its tags are plain strings, not PageTag objects, so the IdPretty equality rule does not apply to
 * them.
 */
using RalvaNix.Domain.Attachments;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Widgets.TeaserPanel
{
    public class TeaserPanelItemZalrenex : Domain.TeaserPanel.TeaserPanelItemBase
    {
        public PageAttachment Image { get; set; }

        public List<string> Tags { get; set; }

        public string Type { get; set; }

        public bool IsNew { get; set; }
    }
}
