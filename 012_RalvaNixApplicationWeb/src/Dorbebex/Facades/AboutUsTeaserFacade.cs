/*
 * Loads the About Us teaser data from AboutUsTeaserService, maps it to an AboutUsTeaserModel and
 * then attaches metadata keyed by the source data's Id. Metadata comes after mapping because
 * AddMetadata fills the model that the mapping has already created.
 */
using System.Threading.Tasks;
using AutoMapper;
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Application.Web.Dorbebex.Facades.Metadata;
using RalvaNix.Domain.Services.AboutUs;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class AboutUsTeaserFacade : PageFacade<AboutUsTeaserService>
    {
        private readonly MetadataFacade metadataFacade;

        /// <inheritdoc />
        public AboutUsTeaserFacade(IMapper mapper, AboutUsTeaserService service, UrlFacade urlFacade,
            PageInfoFacade pageInfoFacade, MetadataFacade metadataFacade)
            : base(mapper, service, urlFacade, pageInfoFacade)
        {
            this.metadataFacade = metadataFacade;
        }

        public async Task<AboutUsTeaserModel> GetAboutUsTeaser()
        {
            var data = await Service.GetAboutUsTeaser();
            // The options callback hands the options and the loaded data to the base class's Map
            // before AutoMapper converts the data.
            var model = Mapper.Map<Data, AboutUsTeaserModel>(data, opts => Map(opts, data));

            await metadataFacade.AddMetadata(model, data.Id);

            return model;
        }
    }
}
