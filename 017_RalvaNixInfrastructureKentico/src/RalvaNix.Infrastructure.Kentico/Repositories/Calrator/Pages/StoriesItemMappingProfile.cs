/*
 * Registers two AutoMapper maps for story item pages. One reads a Calrator CMS story item into its
 * Calrator domain model, and the other writes a RalvaNix site domain story item onto the RalvaNix
 * CMS page type. Both copy the same five content fields by name, added on top of shared base-field
 * extensions.
 */
using AutoMapper;
using CMS.Helpers;
using RalvaNix.Domain.Calrator.Stories;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CmsPage = CMS.DocumentEngine.Types.Calrator.StoriesItem;
using DomainPage = RalvaNix.Domain.Calrator.Stories.StoriesItem;
using SiteCmsPage = CMS.DocumentEngine.Types.RalvaNix.StoriesItem;
using SiteDomainPage = RalvaNix.Domain.RalvaNix.Pages.StoriesItem;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Pages
{
    public class StoriesItemMappingProfile : Profile
    {
        public StoriesItemMappingProfile()
        {
            // This is the read direction: MapBasePageFields maps the base page fields, then the
            // five content fields follow. ForAllOtherMembers ignores every other destination
            // member, so a new domain property stays at its default until a ForMember line is
            // added here.
            CreateMap<CmsPage, DomainPage>()
                .MapBasePageFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction maps a different type pair from the read map above, so it is not
            // that map's inverse. MapTreeNodeBaseFields supplies the base fields, and unlisted CMS
            // members are left untouched when mapping onto an existing page.
            CreateMap<SiteDomainPage, SiteCmsPage>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
