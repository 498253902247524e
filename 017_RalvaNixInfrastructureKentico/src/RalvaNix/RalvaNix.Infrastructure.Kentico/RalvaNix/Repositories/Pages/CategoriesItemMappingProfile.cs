/*
 * Maps CategoriesItem pages in both directions between the CMS type and the domain type. Beyond
 * the base fields, it carries only LinkUrl, LinkTarget and Image.
 */
using AutoMapper;

using CM = CMS.DocumentEngine.Types.RalvaNix;
using DO = RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class CategoriesItemMappingProfile : Profile
    {
        public CategoriesItemMappingProfile()
        {
            CreateMap<CM.CategoriesItem, DO.CategoriesItem>()
                .MapBaseFields()
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction mirrors the read direction: only the tree node base fields and
            // the three link and image fields are written to the CMS object, and all other members
            // are ignored.
            CreateMap<DO.CategoriesItem, CM.CategoriesItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
