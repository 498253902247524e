/*
 * Sets up how a contact page document becomes the address view model shown with the contact form.
 * AddressTitle is renamed, the other listed properties are copied by name, and nothing else is
 * mapped.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zaltetix.Models;
using RalvaNix.Domain.Zaltetix.Pages;

namespace RalvaNix.Application.Web.Zaltetix.Facades
{
    public class ContactPageMappingProfile : Profile
    {
        public ContactPageMappingProfile()
        {
            // Title comes from AddressTitle rather than the page title, and the other eight
            // members copy same-named properties. ForAllOtherMembers ignores every remaining
            // destination member, so it keeps its default and is not filled by name matching.
            CreateMap<ContactPage, ContactAddressViewModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.AddressTitle))
                .ForMember(dst => dst.Address, opt => opt.MapFrom(src => src.Address))
                .ForMember(dst => dst.Street, opt => opt.MapFrom(src => src.Street))
                .ForMember(dst => dst.City, opt => opt.MapFrom(src => src.City))
                .ForMember(dst => dst.PostCode, opt => opt.MapFrom(src => src.PostCode))
                .ForMember(dst => dst.VatId, opt => opt.MapFrom(src => src.VatId))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.ContactPerson, opt => opt.MapFrom(src => src.ContactPerson))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;
        }
    }
}
