/*
 * Maps a two-column content page aggregate onto its page model with AutoMapper. Fields are copied
 * from the aggregate's Page, and every other member of the model is left untouched. An after-map
 * step then builds the image column from the aggregate's attachments. It needs a UrlFacade passed
 * in the mapping context's Items to build their URLs.
 */
using AutoMapper;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Models.Pages;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Dorbebex.Pages;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class ContentPageTwoColumnMappingProfile : AutoMapper.Profile
    {
        /// <summary>
        /// Each teaser width equals its height, so every teaser size is square.
        /// </summary>
        public const int TeaserImageWidth = 80;
        public const int TeaserImageHeight = 80;
        public const int TeaserImageWidthHighResolution = 160;
        public const int TeaserImageHeightHighResolution = 160;
        public const int TeaserImageWidthDesktop = 160;
        public const int TeaserImageHeightDesktop = 160;
        public const int TeaserImageWidthHighResolutionDesktop = 252;
        public const int TeaserImageHeightHighResolutionDesktop = 252;
        public ContentPageTwoColumnMappingProfile()
        {
            CreateMap<ContentPageTwoColumnsAggregate, ContentPageTwoColumnPageModel>()
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Page.Title))
               .ForMember(dst => dst.SwapColumns, opt => opt.MapFrom(src => src.Page.SwapColumns))
               .ForMember(dst => dst.HeadlineText, opt => opt.MapFrom(src => src.Page.TopContent))
               .ForMember(dst => dst.TextContentColumn, opt => opt.MapFrom(src => src.Page.TextContentColumn))
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Page.Title))
               .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Page.DocumentId))
               .ForMember(dst => dst.NodeId, opt => opt.MapFrom(src => src.Page.NodeId))
               .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Page.Title))
               .ForMember(dst => dst.MetaTitle, opt => opt.ResolveUsing((ContentPageTwoColumnsAggregate src) => string.IsNullOrEmpty(src.Page.MetaTitle) ? src.Page.Title : src.Page.MetaTitle))
               .ForMember(dst => dst.MetaDescription, opt => opt.MapFrom(src => src.Page.MetaDescription))
               .ForMember(dst => dst.DocumentNamePath, opt => opt.MapFrom(src => src.Page.DocumentNamePath))
               .AfterMap(AfterMapFaq)
               .ForAllOtherMembers(opt => opt.Ignore());
        }

        private void AfterMapFaq(ContentPageTwoColumnsAggregate src, ContentPageTwoColumnPageModel dst, AutoMapper.ResolutionContext context)
        {
            // The caller must put a UrlFacade under the key "UrlFacade" in the mapping options'
            // Items; otherwise this lookup or cast fails.
            var urlFacade = (UrlFacade)context.Items["UrlFacade"];

            var images = new List<ImageModel>();
            // OrderBy is stable, so attachments with Order 2, 1, 1 come out as 1, 1, 2, and the
            // tied ones keep their source order.
            foreach (var attachment in src.ImagesColumn.OrderBy(a => a.Order))
            {
                images.Add(new ImageModel
                {
                    Src = urlFacade.GetAttachmentUrl(attachment.Guid, attachment.Title),
                });
            }
            // Assigns a new list, replacing any images already on the destination.
            dst.ImagesColumn = images;
        }
    }
}
