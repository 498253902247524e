/*
 * Mutable popup link that holds its display text, its target URL and a list of name-value string
 * attributes.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Modals
{
    public class PopupLinkModel
    {
        public string Text { get; set; }

        public string Url { get; set; }

        public List<PopupStringAttributeModel> Attributes { get; set; }
    }
}
