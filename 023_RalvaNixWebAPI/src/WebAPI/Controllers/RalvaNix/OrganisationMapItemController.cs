/*
 * Serves a GET that loads the organisation map items for the given id from
 * OrganisationMapItemFacade and maps them to OrganisationMapItemViewModel objects before wrapping
 * them in a success response.
 */
using System.Web.Http;
using RalvaNix.Application.Web.RalvaNix.Facades;
using RalvaNix.WebAPI.Models;
using RalvaNix.WebAPI.Models.RalvaNix;
using Swashbuckle.Swagger.Annotations;
using AutoMapper;
using RalvaNix.Application.Web.BakerySolutions.Facades;
using RalvaNix.Application.Web.RalvaNix.Models;

namespace RalvaNix.WebAPI.Controllers.RalvaNix
{
    public class OrganisationMapItemController : ApiController
    {
        private readonly OrganisationMapItemFacade organisationMapItemFacade;
        private readonly IMapper mapper;


        /// <summary>
        /// Initializes a new instance of the <see cref="OrganisationMapItemController"/> class.
        /// </summary>
        /// <param name="organisationMapItemFacade">The organisation map item facade.</param>
        /// <param name="mapper">The mapper.</param>
        public OrganisationMapItemController(OrganisationMapItemFacade organisationMapItemFacade, IMapper mapper)
        {
            this.organisationMapItemFacade = organisationMapItemFacade;
            this.mapper = mapper;
        }

        [HttpGet]
        [SwaggerResponse(System.Net.HttpStatusCode.OK, Description = "Searches locations", Type = typeof(Response<OrganisationMapItemResponse>))]
        public Response<OrganisationMapItemResponse> Index(int id)
        {
            // The id is passed to the facade as received; the action adds no check of its own.
            var items = organisationMapItemFacade.GetOrganisationMapItems(id);
            // AutoMapper needs a configured map from the facade's item type to
            // OrganisationMapItemViewModel; without one this call throws instead of returning an
            // empty list.
            var model = new OrganisationMapItemResponse()
            {
                Items = mapper.Map<System.Collections.Generic.IEnumerable<OrganisationMapItemViewModel>>(items)
            };

            return new Response<OrganisationMapItemResponse>(true, "Success", model);
        }
    }
}
