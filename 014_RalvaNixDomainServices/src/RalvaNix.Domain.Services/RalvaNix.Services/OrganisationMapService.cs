/*
 * Looks up one organisation map by node GUID and culture, with no site id. The repository's Get
 * takes the GUID first, the reverse of this method's parameter order.
 */
using RalvaNix.Domain.Abstractions.RalvaNix.Pages;
using RalvaNix.Domain.RalvaNix.Pages;
using System;

namespace RalvaNix.Domain.Services.RalvaNix.Services
{
    public class OrganisationMapService
    {
        private readonly IOrganisationMapRepository organisationMapRepository;

        public OrganisationMapService(IOrganisationMapRepository organisationMapRepository)
        {
            this.organisationMapRepository = organisationMapRepository;
        }

        public OrganisationMap GetOrganisationMap(
            string culture,
            Guid nodeGuid)
        {
            return organisationMapRepository.Get(nodeGuid, culture);
        }
    }
}
