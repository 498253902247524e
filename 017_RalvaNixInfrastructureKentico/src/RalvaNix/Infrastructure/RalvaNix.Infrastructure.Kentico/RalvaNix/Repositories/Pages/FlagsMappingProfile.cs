/*
 * Defines two pairs of two-way maps: Flags pages with their Text, and FlagsItem children with
 * FlagClass, LinkUrl and LinkTarget. The aliases TrackingPage and TrackingPageItem name the domain
 * classes, so the bare names refer to the Kentico types.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;
using TrackingPage = RalvaNix.Domain.RalvaNix.Pages.Flags;
using TrackingPageItem = RalvaNix.Domain.RalvaNix.Pages.FlagsItem;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class FlagsMappingProfile : Profile
    {
        public FlagsMappingProfile()
        {
            // Reading a Flags page copies the base fields, then Text, and ignores everything else.
            CreateMap<Flags, TrackingPage>()
                .MapBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Writing back uses MapTreeNodeBaseFields for the shared fields and then the same
            // single Text member.
            CreateMap<TrackingPage, Flags>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForAllOtherMembers(opt => opt.Ignore());
            // The item maps follow the page pattern: base fields first, then the listed members,
            // then ForAllOtherMembers last so it ignores only what is still unconfigured.
            CreateMap<FlagsItem, TrackingPageItem>()
                .MapBaseFields()
                .ForMember(dst => dst.FlagClass, opt => opt.MapFrom(src => src.FlagClass))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore());

            // A field added to the domain FlagsItem must be listed both here and in the map above
            // to survive a round trip.
            CreateMap<TrackingPageItem, FlagsItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.FlagClass, opt => opt.MapFrom(src => src.FlagClass))
                .ForMember(dst => dst.LinkUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.LinkTarget, opt => opt.MapFrom(src => src.LinkTarget))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
