/*
 * Covariant in T, so a panel of derived items converts to a panel of base items.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.TeaserPanel
{
    public interface ITeaserPanel<out T> where T : TeaserPanelItemBase
    {
        IEnumerable<T> Items { get; }
    }
}
