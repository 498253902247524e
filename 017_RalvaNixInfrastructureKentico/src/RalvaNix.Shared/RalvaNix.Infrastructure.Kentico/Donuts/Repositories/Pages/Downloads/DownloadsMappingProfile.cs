/*
 * Defines two-way AutoMapper maps between the CMS downloads container and downloads item page
 * types and their domain types. Each CMS-to-domain map starts with MapBaseFields, and each
 * domain-to-CMS map starts with MapTreeNodeBaseFields. Every map then ends with
 * ForAllOtherMembers(Ignore), so only the members named in the chain are copied. These maps must
 * be registered with the mapper before a repository converts downloads pages.
 */
using AutoMapper;
using CMS.MediaLibrary;
using RalvaNix.Infrastructure.Kentico.Repositories;
using CMS.DocumentEngine.Types.Donuts;

namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Downloads
{
    public class DownloadsMappingProfile : Profile
    {
        public DownloadsMappingProfile()
        {
            #region Downloads Container

            // A container carries only base fields. Every other member on the domain side is left
            // at its default.
            CreateMap<DownloadsContainer, Domain.Donuts.Pages.Downloads.DownloadsContainer>()
                .MapBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map also copies only tree-node base fields. Values on the CMS node
            // beyond those are not set from the domain object.
            CreateMap<Domain.Donuts.Pages.Downloads.DownloadsContainer, DownloadsContainer>()
                .MapTreeNodeBaseFields()
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion Downloads Container

            #region Downloads Item

            // The ten button and content members are listed explicitly even though the names match
            // on both sides. Without these lines, the closing ignore rule would drop them.
            CreateMap<DownloadsItem, Domain.Donuts.Pages.Downloads.DownloadsItem>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ButtonTitle, opt => opt.MapFrom(src => src.ButtonTitle))
                .ForMember(dst => dst.ButtonCustomTitle, opt => opt.MapFrom(src => src.ButtonCustomTitle))
                .ForMember(dst => dst.ButtonType, opt => opt.MapFrom(src => src.ButtonType))
                .ForMember(dst => dst.ButtonDownloadFile, opt => opt.MapFrom(src => src.ButtonDownloadFile))
                .ForMember(dst => dst.ButtonLinkUrl, opt => opt.MapFrom(src => src.ButtonLinkUrl))
                .ForMember(dst => dst.ButtonLinkNewWindow, opt => opt.MapFrom(src => src.ButtonLinkNewWindow))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForAllOtherMembers(opt => opt.Ignore());

            // This map lists the same ten members as the map above. A field added to one direction
            // must also be added here, or it will not survive a round trip between the domain and
            // CMS types.
            CreateMap<Domain.Donuts.Pages.Downloads.DownloadsItem, DownloadsItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ButtonTitle, opt => opt.MapFrom(src => src.ButtonTitle))
                .ForMember(dst => dst.ButtonCustomTitle, opt => opt.MapFrom(src => src.ButtonCustomTitle))
                .ForMember(dst => dst.ButtonType, opt => opt.MapFrom(src => src.ButtonType))
                .ForMember(dst => dst.ButtonDownloadFile, opt => opt.MapFrom(src => src.ButtonDownloadFile))
                .ForMember(dst => dst.ButtonLinkUrl, opt => opt.MapFrom(src => src.ButtonLinkUrl))
                .ForMember(dst => dst.ButtonLinkNewWindow, opt => opt.MapFrom(src => src.ButtonLinkNewWindow))
                .ForMember(dst => dst.ButtonTheme, opt => opt.MapFrom(src => src.ButtonTheme))
                .ForMember(dst => dst.ButtonIcon, opt => opt.MapFrom(src => src.ButtonIcon))
                .ForAllOtherMembers(opt => opt.Ignore());

            #endregion Downloads Item
        }
    }
}
