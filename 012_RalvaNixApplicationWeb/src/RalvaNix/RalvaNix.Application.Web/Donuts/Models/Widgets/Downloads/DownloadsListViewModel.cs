/*
 * Downloads list widget data: a title, the content path, the first items and a localization
 * dictionary. Pagination and Api are typed as object, so their shape is left to whoever fills
 * them.
 */
using System.Collections.Generic;
using System.Web;
using RalvaNix.Application.Models.Widgets.Downloads;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.Downloads
{
    public class DownloadsListViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        
        public object Pagination { get; set; }
        
        public object Api { get; set; }
        
        public string Path { get; set; }

        public List<DownloadsItemViewModel> Items { get; set; }
        
        public Dictionary<string, string> Localizations { get; set; }
    }
}
