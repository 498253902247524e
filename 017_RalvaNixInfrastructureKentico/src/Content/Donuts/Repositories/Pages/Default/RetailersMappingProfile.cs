/*
 * Registers AutoMapper maps in both directions between the Kentico page types for a retailers
 * container and a retailer and their domain counterparts, so pages read from the CMS can become
 * domain objects and back. Each map first applies a shared extension from MappingExtensions, then
 * copies only the content fields listed.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Donuts;

using static RalvaNix.Infrastructure.Kentico.Repositories.MappingExtensions;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Retailers
{
    public class RetailersMappingProfile : Profile
    {
        public RetailersMappingProfile()
        {
            // ForAllOtherMembers ignores every destination member not configured above, so a new
            // domain property stays unset until a ForMember line for it is added here.
            CreateMap<RetailersContainer, Domain.Donuts.Pages.Retailers.RetailersContainer>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back to the page type starts from the tree-node variant of the base-field
            // mapping rather than MapBaseFields.
            CreateMap<Domain.Donuts.Pages.Retailers.RetailersContainer, RetailersContainer>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Retailer, Domain.Donuts.Pages.Retailers.Retailer>()
                .MapBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.RetinaImage, opt => opt.MapFrom(src => src.RetinaImage))
                .ForMember(dst => dst.ImageUrl, opt => opt.MapFrom(src => src.ImageUrl))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Domain.Donuts.Pages.Retailers.Retailer, Retailer>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.RetinaImage, opt => opt.MapFrom(src => src.RetinaImage))
                .ForMember(dst => dst.ImageUrl, opt => opt.MapFrom(src => src.ImageUrl))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
