/*
 * Sequences of confirm links and dismiss links, generic over a popup type that must derive from
 * BasePopup.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Components
{
    public class PopupResult<TPopup> where TPopup : BasePopup
    {
        public IEnumerable<PopupLink> ConfirmLinks { get; set; }
        public IEnumerable<PopupLink> DismissLinks { get; set; }
    }
}
