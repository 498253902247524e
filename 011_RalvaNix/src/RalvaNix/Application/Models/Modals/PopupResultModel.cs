/*
 * Groups popup links into two lists: links that confirm and links that dismiss.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Modals
{
    public class PopupResultModel
    {
        public List<PopupLinkModel> Confirm { get; set; }

        public List<PopupLinkModel> Dismiss { get; set; }
    }
}
