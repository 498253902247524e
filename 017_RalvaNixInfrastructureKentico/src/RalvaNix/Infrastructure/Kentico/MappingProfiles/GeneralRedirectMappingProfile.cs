/*
 * Defines two-way AutoMapper conversions between the stored general redirect info object and the
 * domain GeneralRedirect, pairing each prefixed info property with its short domain name. The two
 * maps mirror each other, so a value read into the domain and mapped back lands in the same info
 * property. A field added in one direction needs the matching line in the other direction to
 * survive a round trip.
 */
using AutoMapper;
using RalvaNix.Domain.URLRedirection;
using UrlRedirection;
using System;

namespace RalvaNix.Infrastructure.Kentico.MappingProfiles
{
    public class GeneralRedirectMappingProfile : Profile
    {
        public GeneralRedirectMappingProfile()
        {
            // Read direction: seven properties are copied, and every other GeneralRedirect member
            // is ignored rather than reported by configuration validation.
            CreateMap<GeneralRedirectInfo, GeneralRedirect>()
                .ForMember(dst => dst.ID,               opt => opt.MapFrom(src => src.GeneralRedirectID))
                .ForMember(dst => dst.Guid,             opt => opt.MapFrom(src => src.GeneralRedirectGuid))
                .ForMember(dst => dst.LastModified,     opt => opt.MapFrom(src => src.GeneralRedirectLastModified))
                .ForMember(dst => dst.SiteID,           opt => opt.MapFrom(src => src.GeneralRedirectSiteID))
                .ForMember(dst => dst.From,             opt => opt.MapFrom(src => src.GeneralRedirectFrom))
                .ForMember(dst => dst.To,               opt => opt.MapFrom(src => src.GeneralRedirectTo))
                .ForMember(dst => dst.StatusCode,       opt => opt.MapFrom(src => src.GeneralRedirectStatusCode))
                .ForAllOtherMembers(genralRedirectInfo => genralRedirectInfo.Ignore());

            // Write direction: info members outside these seven are ignored, so they keep the
            // destination's existing value or their default.
            CreateMap<GeneralRedirect, GeneralRedirectInfo>()
                .ForMember(dst => dst.GeneralRedirectID,                opt => opt.MapFrom(src => src.ID))
                .ForMember(dst => dst.GeneralRedirectGuid,              opt => opt.MapFrom(src => src.Guid))
                .ForMember(dst => dst.GeneralRedirectLastModified,      opt => opt.MapFrom(src => src.LastModified))
                .ForMember(dst => dst.GeneralRedirectSiteID,            opt => opt.MapFrom(src => src.SiteID))
                .ForMember(dst => dst.GeneralRedirectFrom,              opt => opt.MapFrom(src => src.From))
                .ForMember(dst => dst.GeneralRedirectTo,                opt => opt.MapFrom(src => src.To))
                .ForMember(dst => dst.GeneralRedirectStatusCode,        opt => opt.MapFrom(src => src.StatusCode))
                .ForAllOtherMembers(genralRedirect => genralRedirect.Ignore());
        }
    }
}
