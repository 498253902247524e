/*
 * Defines two-way AutoMapper maps between the CMS stories page type and the domain stories item,
 * copying base fields through shared helpers and then text, link title, URL, target and image.
 * Members not listed are ignored in both directions.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;

using CmsData = CMS.DocumentEngine.Types.RalvaNix.StoriesItem;
using DomainData = RalvaNix.Domain.RalvaNix.Pages.StoriesItem;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// Profile for <see cref="DomainData"/> mapping.
    /// </summary>
    public class StoriesItemMappingProfile: Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StoriesItemMappingProfile"/> class.
        /// </summary>
        public StoriesItemMappingProfile()
        {
            // From CMS to domain, the final Ignore means only base fields and these five
            // properties are filled, and unmapped members still pass configuration validation.
            CreateMap<CmsData, DomainData>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

            // From domain to CMS, MapTreeNodeBaseFields covers the base part, so a field change
            // has to be made in both maps to keep round trips consistent.
            CreateMap<DomainData, CmsData>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.LinkTitle, opt => opt.MapFrom(src => src.LinkTitle))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
