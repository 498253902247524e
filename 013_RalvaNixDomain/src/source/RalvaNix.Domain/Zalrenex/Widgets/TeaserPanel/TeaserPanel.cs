/*
 * Generic teaser panel that holds a sequence of items of one TeaserPanelItemBase subtype T, such
 * as TeaserPanelItemZalrenex.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Widgets.TeaserPanel
{
    public class TeaserPanel<T> : Domain.TeaserPanel.ITeaserPanel<T>
        where T : Domain.TeaserPanel.TeaserPanelItemBase
    {
        public IEnumerable<T> Items { get; set; }
    }
}
