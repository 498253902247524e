using System.Linq;
using System.Web.Mvc;
using RalvaNix.Application.Web.Zalrenex.Facades.Widgets;
using Kentico.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using Zalrenex.Web.Models.Widgets.DownloadCatalog;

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

            var model = downloadCatalogFacade.GetDownloadCatalogViewModel(
                formTitle: properties?.FormTitle,
                formText: properties?.FormText,
                backgroundTheme: properties?.BackgroundTheme,
                pdfCatalog: properties?.CataloguePdf?.FirstOrDefault()?.FileGuid ?? System.Guid.Empty,
                identifier: properties?.WidgetIdentifier ?? System.Guid.Empty
            );

            return PartialView("Widgets/_DownloadCatalog", model);
        }
    }
}
