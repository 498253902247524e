/*
 * Maps the FactsAndFigures page between its Kentico and domain forms, carrying only Description
 * beyond the shared base fields.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FactsAndFiguresMappingProfile : Profile
    {
        public FactsAndFiguresMappingProfile()
        {
            // On reading, the Description HTML goes through HTMLHelper.ResolveUrls, with null as
            // the second argument, before it reaches the domain object.
            CreateMap<FactsAndFigures, Domain.RalvaNix.Pages.FactsAndFigures>()
                .MapBaseFields()
                .ForMember(dst => dst.Description,
                    opt => opt.ResolveUsing(src => HTMLHelper.ResolveUrls(src.Description, null)))
                .ForAllOtherMembers(opt => opt.Ignore());

            // On writing, Description is copied as given with no URL handling, and every unlisted
            // member is ignored.
            CreateMap<Domain.RalvaNix.Pages.FactsAndFigures, FactsAndFigures>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
