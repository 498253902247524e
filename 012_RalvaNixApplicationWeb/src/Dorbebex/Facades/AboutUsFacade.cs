/*
 * Loads the About Us page data from AboutUsService, maps it to an AboutUsModel and attaches
 * metadata for the page. GetAboutUs maps first and adds metadata second, because AddMetadata works
 * on the already built model and takes the source data's Id.
 */
using System.Threading.Tasks;
using AutoMapper;
using RalvaNix.Application.Models.AboutUs;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Application.Web.Pages;
using RalvaNix.Application.Web.Dorbebex.Facades.Metadata;
using RalvaNix.Domain.Dorbebex.AboutUs;
using RalvaNix.Domain.Services.AboutUs;

namespace RalvaNix.Application.Web.Dorbebex.Facades
{
    public class AboutUsFacade : PageFacade<AboutUsService>
    {
        private readonly MetadataFacade metadataFacade;

        /// <inheritdoc />
        public AboutUsFacade(IMapper mapper, AboutUsService service, UrlFacade urlFacade, PageInfoFacade pageInfoFacade,
            MetadataFacade metadataFacade)
            : base(mapper, service, urlFacade, pageInfoFacade)
        {
            this.metadataFacade = metadataFacade;
        }

        public async Task<AboutUsModel> GetAboutUs()
        {
            var data = await Service.GetAboutUs();
            // Map(opts, data) from the PageFacade base configures the mapping options before the
            // data is converted.
            var model = Mapper.Map<Data, AboutUsModel>(data, opts => Map(opts, data));

            await metadataFacade.AddMetadata(model, data.Id);

            return model;
        }
    }
}
