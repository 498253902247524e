/*
 * Registers two AutoMapper maps between the Kentico DonufestoImageAndTextItem page type and the
 * domain DonufestoImageAndTextItem, one for each direction. Both maps copy the same four content
 * members by name: MottoImage, Text, TextPosition and Image. They differ only in the base-field
 * helper each one calls first.
 */
using AutoMapper;

using CMS.DocumentEngine.Types.Donuts;

using RalvaNix.Infrastructure.Kentico.Repositories;


namespace RalvaNix.Infrastructure.Kentico.Donuts.Repositories.Pages.Donufesto
{
    /// <summary>
    /// Mapper between the Kentico page type and the domain model.
    /// </summary>
    public class DonufestoMappingProfile : Profile
    {
        public DonufestoMappingProfile()
        {
            // Page-to-domain map. MapBaseFields adds the shared base fields, then the four content
            // members are copied. ForAllOtherMembers ignores every other domain member, so a
            // property left out here keeps its default value.
            CreateMap<DonufestoImageAndTextItem, global::RalvaNix.Domain.Donuts.Pages.Donufesto.DonufestoImageAndTextItem>()
                .MapBaseFields()
                .ForMember(dst => dst.MottoImage, opt =>
                {
                    opt.MapFrom(src => src.MottoImage);
                })
                .ForMember(dst => dst.Text, opt =>
                {
                    opt.MapFrom(src => src.Text);
                })
                .ForMember(dst => dst.TextPosition, opt =>
                {
                    opt.MapFrom(src => src.TextPosition);
                })
                .ForMember(dst => dst.Image, opt =>
                {
                    opt.MapFrom(src => src.Image);
                })
                .ForAllOtherMembers(opt => opt.Ignore());

            // Domain-to-page map, the reverse of the one above, which starts from
            // MapTreeNodeBaseFields instead. A property added to the type must be listed in both
            // maps, or it is dropped in one direction.
            CreateMap<global::RalvaNix.Domain.Donuts.Pages.Donufesto.DonufestoImageAndTextItem, DonufestoImageAndTextItem>()
                .MapTreeNodeBaseFields()
                .ForMember(dst => dst.MottoImage, opt =>
                {
                    opt.MapFrom(src => src.MottoImage);
                })
                .ForMember(dst => dst.Text, opt =>
                {
                    opt.MapFrom(src => src.Text);
                })
                .ForMember(dst => dst.TextPosition, opt =>
                {
                    opt.MapFrom(src => src.TextPosition);
                })
                .ForMember(dst => dst.Image, opt =>
                {
                    opt.MapFrom(src => src.Image);
                })
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
