/*
 * Maps the Kentico InspirationListing page type to the domain InspirationListing in one direction
 * only. It copies the shared page fields and ListingForClass and ignores every other destination
 * member.
 */
using AutoMapper;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class InspirationListingMappingProfile : Profile
    {
        public InspirationListingMappingProfile()
        {
            this.CreateMap<CMS.DocumentEngine.Types.BakerySolutions.InspirationListing, InspirationListing>()
                .MapBasePageFields()
                .ForMember(dst => dst.ListingForClass, opt => opt.MapFrom(src => src.ListingForClass))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
