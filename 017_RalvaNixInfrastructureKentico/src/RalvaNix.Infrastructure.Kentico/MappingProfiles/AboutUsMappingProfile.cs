/*
 * Defines AutoMapper maps in both directions between the CMS page types Milestone, Sector and
 * Value and the domain types of the same names. Reading from the CMS passes Text through
 * HTMLHelper.ResolveUrls and turns NodeOrder into Order. Writing back copies Text unchanged and
 * puts Order into NodeOrder. Every map ignores all members it does not name, so a new property
 * stays at its default until a ForMember line is added for it.
 */
using AutoMapper;
using CMS.Helpers;
using RalvaNix.Domain.Dorbebex.AboutUs;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class AboutUsMappingProfile : Profile
    {
        public AboutUsMappingProfile()
        {
            // Only Title, Text and Order are filled; the CMS node's other fields never reach the
            // domain object.
            CreateMap<CMS.DocumentEngine.Types.Dorbebex.Milestone, Milestone>()
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Text, opt => { opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)); })
                .ForMember(dst => dst.Order, opt => { opt.MapFrom(src => src.NodeOrder); })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Text is written back as it stands, so a Milestone read through the map above and
            // saved again stores the ResolveUrls output, not the original text.
            CreateMap<Milestone, CMS.DocumentEngine.Types.Dorbebex.Milestone>()
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Text, opt => { opt.MapFrom(src => src.Text); })
                .ForMember(dst => dst.NodeOrder, opt => { opt.MapFrom(src => src.Order); })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Sector also carries Image, and NodeAlias becomes Alias, which Milestone and Value do
            // not have.
            CreateMap<CMS.DocumentEngine.Types.Dorbebex.Sector, Sector>()
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Text, opt => { opt.MapFrom(src => HTMLHelper.ResolveUrls(src.Text, null, true)); })
                .ForMember(dst => dst.Image, opt => { opt.MapFrom(src => src.Image); })
                .ForMember(dst => dst.Order, opt => { opt.MapFrom(src => src.NodeOrder); })
                .ForMember(dst => dst.Alias, opt => { opt.MapFrom(src => src.NodeAlias); })
                .ForAllOtherMembers(opt => opt.Ignore());

            // NodeAlias is set from Alias, so an empty Alias on the domain object is copied onto
            // the node as is.
            CreateMap<Sector, CMS.DocumentEngine.Types.Dorbebex.Sector>()
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Text, opt => { opt.MapFrom(src => src.Text); })
                .ForMember(dst => dst.Image, opt => { opt.MapFrom(src => src.Image); })
                .ForMember(dst => dst.NodeOrder, opt => { opt.MapFrom(src => src.Order); })
                .ForMember(dst => dst.NodeAlias, opt => { opt.MapFrom(src => src.Alias); })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Same shape as the Milestone map.
            CreateMap<CMS.DocumentEngine.Types.Dorbebex.Value, Value>()
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Text, opt => { opt.MapFrom(src => CMS.Helpers.HTMLHelper.ResolveUrls(src.Text, null, true)); })
                .ForMember(dst => dst.Order, opt => { opt.MapFrom(src => src.NodeOrder); })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Like the other reverse maps, Text is copied without undoing URL resolution.
            CreateMap<Value, CMS.DocumentEngine.Types.Dorbebex.Value>()
                .ForMember(dst => dst.Title, opt => { opt.MapFrom(src => src.Title); })
                .ForMember(dst => dst.Text, opt => { opt.MapFrom(src => src.Text); })
                .ForMember(dst => dst.NodeOrder, opt => { opt.MapFrom(src => src.Order); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
