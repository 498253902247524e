/*
 * Defines two-way AutoMapper maps between the CMS Article page type and the domain Article. The
 * forward map starts from the shared base-page mapping and copies the article fields. It resolves
 * the rich-text HTML in RightTextSection through HtmlHelper, turns CMS tags into PageTag items,
 * and takes the attachment and image from the Fields collection. The reverse map starts from the
 * tree-node base mapping and writes back only the scalar fields, without tags, attachment, image
 * or gallery. In both directions, any destination member not set here or by the base mappings is
 * ignored, so a new property stays unset until it gets its own ForMember line.
 */
using System;
using System.Collections.Generic;

using AutoMapper;

using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Zalrenex;
using CMS.Helpers;
using CMS.Taxonomy;

using Jalvetix.Common.Utils;

using RalvaNix.Domain.Attachments;
using RalvaNix.Infrastructure.Kentico.Helpers;
using RalvaNix.Infrastructure.Kentico.Repositories;

using Page = RalvaNix.Domain.Zalrenex.Pages.Article.Article;
using PageTag = RalvaNix.Domain.Zalrenex.Pages.Article.PageTag;

namespace RalvaNix.Infrastructure.Kentico.Zalrenex.Repositories.Pages
{
    public class ArticleMappingProfile : Profile
    {
        public ArticleMappingProfile()
        {
            // GalleryNodeGuid becomes null when the CMS value equals Guid.Empty, and any other
            // value passes through unchanged, so callers can check HasValue instead of comparing
            // against the empty GUID. DocumentCreatedWhen is exposed as PageCreatedWhen.
            this.CreateMap<Article, Page>().MapBasePageFields()
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Perex))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.RightTextSection, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml(src.RightTextSection)))
                .ForMember(dst => dst.CreateDate, opt => opt.MapFrom(src => src.CreateDate))
                .ForMember(dst => dst.EndDate, opt => opt.MapFrom(src => src.EndDate))
                .ForMember(dst => dst.ReleaseDate, opt => opt.MapFrom(src => src.ReleaseDate))
                .ForMember(dst => dst.PageCreatedWhen, opt => opt.MapFrom(src => src.DocumentCreatedWhen))
                .ForMember(dst => dst.Tags, opt => opt.ResolveUsing(src =>
                {
                    // A new list is built on each map, so an article without tags yields an empty
                    // list, not null.
                    var list = new List<PageTag>();
                    foreach (TagInfo item in src.Tags)
                    {
                        // Each TagInfo supplies its numeric id as Id, a slugified form of its name
                        // as IdPretty, and the unchanged name as Label.
                        list.Add(new PageTag
                        {
                            Id = item.TagID,
                            IdPretty = item.TagName.Slugify(),
                            Label = item.TagName
                        });
                    }

                    return list;
                }))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForMember(dst => dst.IsHidden, opt => opt.MapFrom(src => src.IsHidden))
                .ForMember(dst => dst.PageAttachment, opt =>  opt.MapFrom(src => src.Fields.Attachment))
                .ForMember(dst => dst.MainImage, opt =>  opt.MapFrom(src => src.Fields.Image))
                .ForMember(dst => dst.GalleryNodeGuid, opt => opt.ResolveUsing(src => src.GalleryNodeGuid.CompareTo(Guid.Empty) != 0 ? src.GalleryNodeGuid : (Guid?)null))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Reverse map from a domain Article to a CMS node. PageCreatedWhen goes back to
            // DocumentCreatedWhen, and RightTextSection is copied as stored, without the
            // HtmlHelper resolution used when reading.
            this.CreateMap<Page, Article>().MapTreeNodeBasePageFields()
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Perex))
                .ForMember(dst => dst.ProductId, opt => opt.MapFrom(src => src.ProductId))
                .ForMember(dst => dst.RightTextSection, opt => opt.MapFrom(src => src.RightTextSection))
                .ForMember(dst => dst.CreateDate, opt => opt.MapFrom(src => src.CreateDate))
                .ForMember(dst => dst.EndDate, opt => opt.MapFrom(src => src.EndDate))
                .ForMember(dst => dst.ReleaseDate, opt => opt.MapFrom(src => src.ReleaseDate))
                .ForMember(dst => dst.DocumentCreatedWhen, opt => opt.MapFrom(src => src.PageCreatedWhen))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNew))
                .ForMember(dst => dst.IsHidden, opt => opt.MapFrom(src => src.IsHidden))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
