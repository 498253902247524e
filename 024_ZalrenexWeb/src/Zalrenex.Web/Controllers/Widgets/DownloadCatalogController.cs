/*
 * Registers the download catalogue widget. Index passes the form title, form text, background
 * theme, first selected catalogue PDF and widget identifier to the download catalogue facade,
 * which builds the model for the Widgets/_DownloadCatalog partial view.
 */
using System.Linq;
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades.Widgets;
using Kentico.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using Zalrenex.Web.Models.Widgets.DownloadCatalog;

[assembly: RegisterWidget("Zalrenex.Widget.DownloadCatalog", typeof(Zalrenex.Web.Controllers.Widgets.DownloadCatalogController), "Download catalogue")]

namespace Zalrenex.Web.Controllers.Widgets
{
    public class DownloadCatalogController : WidgetController<DownloadCatalogProperties>
    {
        private readonly DownloadCatalogFacade downloadCatalogFacade;

        public DownloadCatalogController(
            DownloadCatalogFacade downloadCatalogFacade
        )
        {
            this.downloadCatalogFacade = downloadCatalogFacade;
        }

        public PartialViewResult Index()
        {

            var properties = GetProperties();

            // Every property read is null-conditional. A missing PDF selection or widget
            // identifier is sent to the facade as Guid.Empty, and when several PDFs are selected
            // only the first one is used.
            var model = downloadCatalogFacade.GetDownloadCatalogViewModel(
                formTitle: properties?.FormTitle,
                formSubTitle: properties?.FormText,
                backgroundTheme: properties?.BackgroundTheme,
                catalogFileGuid: properties?.CataloguePdf?.FirstOrDefault()?.FileGuid ?? System.Guid.Empty,
                componentIdentifier: properties?.WidgetIdentifier ?? System.Guid.Empty
            );

            return PartialView("Widgets/_DownloadCatalog", model);
        }
    }
}
