/*
 * Maps the SocialMediaLinks page type to and from its domain model using only the shared
 * base-field helpers, with no type-specific fields mapped.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
	public class SocialMediaLinksMappingProfile : Profile
    {
        public SocialMediaLinksMappingProfile()
        {
            // Every other member is ignored in both directions.
            CreateMap<SocialMediaLinks, Domain.RalvaNix.Pages.SocialMediaLinks>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.RalvaNix.Pages.SocialMediaLinks, SocialMediaLinks>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
