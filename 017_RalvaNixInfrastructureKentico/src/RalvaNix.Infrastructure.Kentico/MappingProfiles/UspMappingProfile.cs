/*
 * Configures AutoMapper to turn the generated UspItem page type into the domain UspItem.
 * MapBaseFields fills the common fields, followed by the parent node ID, text, icon and image; all
 * other members are ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Dorbebex;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class UspMappingProfile : Profile
    {
        public UspMappingProfile()
        {
            // Only two names differ between the types: Icon comes from ItemIcon and ParentNodeId
            // from NodeParentID.
            CreateMap<UspItem, Domain.Usps.UspItem>()
                .MapBaseFields()
                .ForMember(dst => dst.ParentNodeId, opt => opt.MapFrom(src => src.NodeParentID))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Icon, opt => opt.MapFrom(src => src.ItemIcon))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
