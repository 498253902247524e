/*
 * Registers two-way AutoMapper maps between the CMS page type OrganisationMapItem and the domain
 * OrganisationMapItem, so that code holding an IMapper can turn fetched pages into domain objects
 * and domain objects back into page nodes. Each direction first applies a shared extension for the
 * common fields, then copies ten same-named properties one by one, then ignores everything else.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.RalvaNix;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.Pages
{
    public class OrganisationMapItemMappingProfile : Profile
    {
        public OrganisationMapItemMappingProfile()
        {
            // The page-to-domain direction uses MapBaseFields. Because ForAllOtherMembers ignores
            // every destination member left unconfigured, a new property added to the domain class
            // stays at its default until a ForMember line is added here.
            this.CreateMap<OrganisationMapItem, Domain.RalvaNix.Pages.OrganisationMapItem>()
                .MapBaseFields<OrganisationMapItem, Domain.RalvaNix.Pages.OrganisationMapItem>()
                .ForMember(dst => dst.Type, opt => { opt.MapFrom(src => src.Type); })
                .ForMember(dst => dst.Latitude, opt => { opt.MapFrom(src => src.Latitude); })
                .ForMember(dst => dst.Longitude, opt => { opt.MapFrom(src => src.Longitude); })
                .ForMember(dst => dst.Name, opt => { opt.MapFrom(src => src.Name); })
                .ForMember(dst => dst.Division, opt => { opt.MapFrom(src => src.Division); })
                .ForMember(dst => dst.Phone, opt => { opt.MapFrom(src => src.Phone); })
                .ForMember(dst => dst.Email, opt => { opt.MapFrom(src => src.Email); })
                .ForMember(dst => dst.Street, opt => { opt.MapFrom(src => src.Street); })
                .ForMember(dst => dst.City, opt => { opt.MapFrom(src => src.City); })
                .ForMember(dst => dst.PostCode, opt => { opt.MapFrom(src => src.PostCode); })
                .ForAllOtherMembers(opt => opt.Ignore());
            
            // The domain-to-page direction uses MapTreeNodeBaseFields rather than MapBaseFields,
            // so the base members written onto the node can differ from those read off it. These
            // ten property lines must be kept in step with the ones above.
            this.CreateMap<Domain.RalvaNix.Pages.OrganisationMapItem, OrganisationMapItem>()
                .MapTreeNodeBaseFields<Domain.RalvaNix.Pages.OrganisationMapItem, OrganisationMapItem>()
                .ForMember(dst => dst.Type, opt => { opt.MapFrom(src => src.Type); })
                .ForMember(dst => dst.Latitude, opt => { opt.MapFrom(src => src.Latitude); })
                .ForMember(dst => dst.Longitude, opt => { opt.MapFrom(src => src.Longitude); })
                .ForMember(dst => dst.Name, opt => { opt.MapFrom(src => src.Name); })
                .ForMember(dst => dst.Division, opt => { opt.MapFrom(src => src.Division); })
                .ForMember(dst => dst.Phone, opt => { opt.MapFrom(src => src.Phone); })
                .ForMember(dst => dst.Email, opt => { opt.MapFrom(src => src.Email); })
                .ForMember(dst => dst.Street, opt => { opt.MapFrom(src => src.Street); })
                .ForMember(dst => dst.City, opt => { opt.MapFrom(src => src.City); })
                .ForMember(dst => dst.PostCode, opt => { opt.MapFrom(src => src.PostCode); })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
