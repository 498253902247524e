/*
 * Holds a section title and the list of selling proposition items; Items stays null until
 * assigned.
 */
using System.Collections.Generic;
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.SellingPropositions
{
    public class SellingPropositionsViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }

        public List<SellingPropositionItemViewModel> Items { get; set; }
    }
}
