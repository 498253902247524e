/*
 * Translates countries between Kentico CountryInfo and the domain Country in both directions, and
 * exposes them through a repository whose behaviour comes entirely from CachedRepository. The
 * profile supplies the mapping rules. The repository receives an IMapper, so these maps take
 * effect only when this profile is registered in that mapper's configuration.
 */
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.CodeBooks {
    public class CountryMappingProfile : Profile {
		public CountryMappingProfile() {
			// The seven Country-prefixed fields map to unprefixed domain properties. Other domain
			// members are ignored, so they stay at their defaults and AutoMapper's configuration
			// validation does not report them as unmapped.
			CreateMap<CMS.Globalization.CountryInfo, Domain.RalvaNix.CodeBooks.Country>()
				.ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.CountryID))
				.ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.CountryGUID))
				.ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.CountryName))
				.ForMember(dst => dst.DisplayName, opt => opt.MapFrom(src => src.CountryDisplayName))
				.ForMember(dst => dst.LastModified, opt => opt.MapFrom(src => src.CountryLastModified))
				.ForMember(dst => dst.TwoLetterCode, opt => opt.MapFrom(src => src.CountryTwoLetterCode))
				.ForMember(dst => dst.ThreeLetterCode, opt => opt.MapFrom(src => src.CountryThreeLetterCode))
				.ForAllOtherMembers(opt => opt.Ignore());
			// Mirrors the map above, so a round trip keeps those seven fields. Any other
			// CountryInfo member is ignored and is left as the destination already holds it.
			CreateMap<Domain.RalvaNix.CodeBooks.Country, CMS.Globalization.CountryInfo>()
				.ForMember(dst => dst.CountryID, opt => opt.MapFrom(src => src.Id))
				.ForMember(dst => dst.CountryGUID, opt => opt.MapFrom(src => src.Guid))
				.ForMember(dst => dst.CountryName, opt => opt.MapFrom(src => src.Name))
				.ForMember(dst => dst.CountryDisplayName, opt => opt.MapFrom(src => src.DisplayName))
				.ForMember(dst => dst.CountryLastModified, opt => opt.MapFrom(src => src.LastModified))
				.ForMember(dst => dst.CountryTwoLetterCode, opt => opt.MapFrom(src => src.TwoLetterCode))
				.ForMember(dst => dst.CountryThreeLetterCode, opt => opt.MapFrom(src => src.ThreeLetterCode))
				.ForAllOtherMembers(opt => opt.Ignore());
		}
	}

	
	/// <summary>
	/// Adds no members of its own. It is built from the injected mapper and a false flag passed to
	/// the base constructor.
	/// </summary>
	public class CountryRepository : CachedRepository<CMS.Globalization.CountryInfo, Domain.RalvaNix.CodeBooks.Country>,Domain.Abstractions.RalvaNix.CodeBooks.ICountryRepository {
        public CountryRepository(IMapper mapper) : base(mapper, false) {
        }
    }
}
