/*
 * Configures AutoMapper between AttachmentListItemFile pages and the domain AttachmentListItemFile
 * in both directions. Each map starts from a shared MappingExtensions helper, then adds the item
 * type, media file and external link members, and ignores all other destination members. The two
 * directions are not symmetric: the attached file is read from the page but not written back to
 * it.
 */
using AutoMapper;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.RalvaNix;
using CMS.MediaLibrary;
using RalvaNix.Domain.Attachments;
using System.Web;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    /// <summary>
    /// AutoMapper mapping profile for Kentico.Repositories.RalvaNix.Pages.AttachmentListItemFile.AttachmentListItemFile.
    /// </summary>
    public class AttachmentListItemFileMappingProfile : Profile
    {
        /// <summary>
        /// Mapping profile for Kentico.Repositories.RalvaNix.Pages.AttachmentListItemFile.AttachmentListItemFile.
        /// </summary>
        public AttachmentListItemFileMappingProfile()
        {
            // Page -> Domain model
            MappingExtensions.MapBaseFields(CreateMap<AttachmentListItemFile, Domain.RalvaNix.Pages.AttachmentListItemFile>())
                .ForMember(dst => dst.ItemType, opt =>
                {
                    // The item type is copied by name in both directions.
                    opt.MapFrom(src => src.ItemType);
                })
                .ForMember(dst => dst.AttachmentFile, opt =>
                {
                    // The attached file is read through the page's Fields wrapper, unlike the
                    // other members here, which use top-level properties.
                    opt.MapFrom(src => src.Fields.AttachmentFile);
                })
                .ForMember(dst => dst.MediaFile, opt =>
                {
                    opt.MapFrom(src => src.MediaFile);
                })
                .ForMember(dst => dst.ExternalLinkUrl, opt =>
                {
                    // The URL, target and note each have their own ForMember, so any one of them
                    // can be empty without affecting the others.
                    opt.MapFrom(src => src.ExternalLinkUrl);
                })
                .ForMember(dst => dst.ExternalLinkTarget, opt =>
                {
                    opt.MapFrom(src => src.ExternalLinkTarget);
                })
                .ForMember(dst => dst.ExternalLinkNote, opt =>
                {
                    opt.MapFrom(src => src.ExternalLinkNote);
                })
                .ForAllOtherMembers(opt => { opt.Ignore(); } );

            // Domain model -> Page
            MappingExtensions.MapTreeNodeBaseFields(CreateMap<Domain.RalvaNix.Pages.AttachmentListItemFile, AttachmentListItemFile>())
                .ForMember(dst => dst.ItemType, opt =>
                {
                    // AttachmentFile has no ForMember in this direction, so ForAllOtherMembers
                    // ignores it. Mapping a domain object onto a page therefore never sets the
                    // page's attached file.
                    opt.MapFrom(src => src.ItemType);
                })
                .ForMember(dst => dst.MediaFile, opt =>
                {
                    // The media file is carried over by name, the same way as in the
                    // page-to-domain map.
                    opt.MapFrom(src => src.MediaFile);
                })
                .ForMember(dst => dst.ExternalLinkUrl, opt =>
                {
                    opt.MapFrom(src => src.ExternalLinkUrl);
                })
                .ForMember(dst => dst.ExternalLinkTarget, opt =>
                {
                    opt.MapFrom(src => src.ExternalLinkTarget);
                })
                .ForMember(dst => dst.ExternalLinkNote, opt =>
                {
                    opt.MapFrom(src => src.ExternalLinkNote);
                })
                .ForAllOtherMembers(opt => { opt.Ignore(); } );
        }
    }
}
