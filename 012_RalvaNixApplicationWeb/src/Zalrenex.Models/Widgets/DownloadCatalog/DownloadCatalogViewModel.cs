/*
 * Download-catalog widget model that carries a background, an Api string, the catalogue's Guid, a
 * title, body text and the form fields to show. These sit on top of the shared component settings
 * and localization.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Donuts.Models.Forms;
using RalvaNix.Application.Web.Zalrenex.Models.Widgets;

namespace RalvaNix.Application.Web.Zalrenex.Models.Widgets.DownloadCatalog
{
    public class DownloadCatalogViewModel : BaseWidgetViewModel
    {
        public string Background { get; set; }
        public string Api { get; set; }
        
        public Guid Catalogue { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }
        public IEnumerable<FormFieldViewModel> FormFields { get; set; }
        
    }

}
