/*
 * Converts production facilities items in both directions between the CMS page type and the domain
 * model through AutoMapper. The read map starts with the shared MapBaseFields step, then copies
 * the content and link fields one by one, taking the title image and attachments from the page's
 * Fields wrapper. The write map starts with MapTreeNodeBaseFields and copies the same content and
 * link fields back, but stores the title image as a GUID and does not write attachments. Both maps
 * end by ignoring every member not listed, so a new property is carried across only once it gets
 * its own ForMember line here.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.MediaLibrary;
using System;
using DomainRepository = RalvaNix.Domain.RalvaNix.Pages;
using KenticoRepository = CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Domain.RalvaNix.Pages;
using RalvaNix.Domain.Attachments;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class ProductionFacilitiesItemMappingProfile : Profile
    {
        /// <summary>
        /// Both maps are registered when the profile is built; each ForMember pair must name
        /// matching members on the two types.
        /// </summary>
        public ProductionFacilitiesItemMappingProfile()
        {
            // Read direction: because of ForAllOtherMembers(Ignore) at the end, any domain member
            // that is not listed here keeps its default value rather than being matched by name.
            CreateMap<KenticoRepository.ProductionFacilitiesItem, DomainRepository.ProductionFacilitiesItem>()
                .MapBaseFields()
                .ForMember(dst => dst.TitleImage, opt => opt.MapFrom(src => src.Fields.TitleImage))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ImageShape, opt => opt.MapFrom(src => src.ImageShape))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.Layout))
                .ForMember(dst => dst.HasOffsetLeft, opt => opt.MapFrom(src => src.HasOffsetLeft))
                .ForMember(dst => dst.PrimaryLinkTitle, opt => opt.MapFrom(src => src.PrimaryLinkTitle))
                .ForMember(dst => dst.PrimaryLinkUrl, opt => opt.MapFrom(src => src.PrimaryLinkUrl))
                .ForMember(dst => dst.PrimaryLinkTarget, opt => opt.MapFrom(src => src.PrimaryLinkTarget))
                .ForMember(dst => dst.PrimaryLinkIcon, opt => opt.MapFrom(src => src.PrimaryLinkIcon))
                .ForMember(dst => dst.PrimaryLinkTheme, opt => opt.MapFrom(src => src.PrimaryLinkTheme))
                .ForMember(dst => dst.SecondaryLinkTitle, opt => opt.MapFrom(src => src.SecondaryLinkTitle))
                .ForMember(dst => dst.SecondaryLinkUrl, opt => opt.MapFrom(src => src.SecondaryLinkUrl))
                .ForMember(dst => dst.SecondaryLinkTarget, opt => opt.MapFrom(src => src.SecondaryLinkTarget))
                .ForMember(dst => dst.SecondaryLinkIcon, opt => opt.MapFrom(src => src.SecondaryLinkIcon))
                .ForMember(dst => dst.SecondaryLinkTheme, opt => opt.MapFrom(src => src.SecondaryLinkTheme))
                .ForMember(dst => dst.Attachments, opt => opt.MapFrom(src => src.Fields.Attachments))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Write direction: TitleImage is reduced to its Guid, so a domain item with a null
            // TitleImage writes Guid.Empty instead of failing. Attachments has no ForMember line
            // here, so it is not written back to the page.
            CreateMap<DomainRepository.ProductionFacilitiesItem, KenticoRepository.ProductionFacilitiesItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.TitleImage, opt => opt.ResolveUsing(src => src.TitleImage?.Guid ?? Guid.Empty))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.ImageShape, opt => opt.MapFrom(src => src.ImageShape))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.Layout, opt => opt.MapFrom(src => src.Layout))
                .ForMember(dst => dst.HasOffsetLeft, opt => opt.MapFrom(src => src.HasOffsetLeft))
                .ForMember(dst => dst.PrimaryLinkTitle, opt => opt.MapFrom(src => src.PrimaryLinkTitle))
                .ForMember(dst => dst.PrimaryLinkUrl, opt => opt.MapFrom(src => src.PrimaryLinkUrl))
                .ForMember(dst => dst.PrimaryLinkTarget, opt => opt.MapFrom(src => src.PrimaryLinkTarget))
                .ForMember(dst => dst.PrimaryLinkIcon, opt => opt.MapFrom(src => src.PrimaryLinkIcon))
                .ForMember(dst => dst.PrimaryLinkTheme, opt => opt.MapFrom(src => src.PrimaryLinkTheme))
                .ForMember(dst => dst.SecondaryLinkTitle, opt => opt.MapFrom(src => src.SecondaryLinkTitle))
                .ForMember(dst => dst.SecondaryLinkUrl, opt => opt.MapFrom(src => src.SecondaryLinkUrl))
                .ForMember(dst => dst.SecondaryLinkTarget, opt => opt.MapFrom(src => src.SecondaryLinkTarget))
                .ForMember(dst => dst.SecondaryLinkIcon, opt => opt.MapFrom(src => src.SecondaryLinkIcon))
                .ForMember(dst => dst.SecondaryLinkTheme, opt => opt.MapFrom(src => src.SecondaryLinkTheme))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
