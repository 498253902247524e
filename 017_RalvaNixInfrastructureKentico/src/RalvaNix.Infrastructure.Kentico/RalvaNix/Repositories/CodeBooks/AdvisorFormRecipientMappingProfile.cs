/*
 * Maps Kentico custom-table advisor form recipient items into domain AdvisorFormRecipient objects,
 * one way only, for use through AutoMapper once this profile is registered.
 */
using AutoMapper;

using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.RalvaNix.Repositories.CodeBooks {
    public class AdvisorFormRecipientMappingProfile : Profile{
		public AdvisorFormRecipientMappingProfile(){
            // Each Item-prefixed column feeds the like-named domain property, e.g. ItemCountry to
            // Country; any other destination member is ignored and keeps its default.
            CreateMap<CMS.CustomTables.Types.RalvaNix.AdvisorFormRecipientItem, Domain.RalvaNix.CodeBooks.AdvisorFormRecipient>()
				.ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ItemID))
                .ForMember(dst => dst.Guid, opt => opt.MapFrom(src => src.ItemGUID))
				.ForMember(dst => dst.Subject, opt => opt.MapFrom(src => src.ItemSubject))
				.ForMember(dst => dst.Culture, opt => opt.MapFrom(src => src.ItemCulture))
				.ForMember(dst => dst.Country, opt => opt.MapFrom(src => src.ItemCountry))
				.ForMember(dst => dst.Recipient, opt => opt.MapFrom(src => src.ItemRecipient))
				.ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
