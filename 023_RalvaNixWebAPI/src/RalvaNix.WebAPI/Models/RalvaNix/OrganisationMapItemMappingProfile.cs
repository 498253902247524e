/*
 * AutoMapper profile mapping OrganisationMapItem to OrganisationMapItemViewModel only by
 * AutoMapper's member-name conventions, with no custom member rules.
 */
using AutoMapper;
using RalvaNix.Domain.RalvaNix.Pages;

namespace RalvaNix.WebAPI.Models.RalvaNix
{
    public class OrganisationMapItemMappingProfile : Profile
    {
        public OrganisationMapItemMappingProfile()
        {
            CreateMap<OrganisationMapItem, OrganisationMapItemViewModel>();
        }
    }
}
