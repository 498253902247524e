/*
 * Teaser item that adds a Guid image reference to TeaserPanelItemBase.
 */
using System;

namespace RalvaNix.Domain.Zalrenex.Widgets.TeaserPanel
{
    public class TeaserPanelItemBakerySolution : Domain.TeaserPanel.TeaserPanelItemBase
    {
        public Guid ImageGuid { get; set; }
    }
}
