/*
 * Configures AutoMapper both ways between the CMS and domain SellingPropositionItem types. Each
 * direction copies the base fields through MapBaseFields or MapTreeNodeBaseFields, then Text and
 * Image.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.SellingPropositions
{
    public class SellingPropositionsMappingProfile : Profile
    {
        public SellingPropositionsMappingProfile()
        {
            // Members not configured earlier in this chain are ignored, so any new domain property
            // needs a ForMember line here and in the reverse map.
            CreateMap<SellingPropositionItem, Domain.Donuts.Pages.SellingPropositions.SellingPropositionItem>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.SellingPropositions.SellingPropositionItem, SellingPropositionItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
