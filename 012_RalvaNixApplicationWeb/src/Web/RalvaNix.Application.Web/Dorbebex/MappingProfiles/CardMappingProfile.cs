/*
 * Defines the AutoMapper map from an AttentionCard to its view model, exposing the card link both
 * as flat button fields and as a nested themed link; all other destination members are ignored.
 */
using AutoMapper;


using RalvaNix.Domain.Cards;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Models.Links;


namespace RalvaNix.Application.Web.Dorbebex.MappingProfiles
{
    public class CardMappingProfile : Profile
    {

        public CardMappingProfile()
        {

            CreateMap<AttentionCard, AttentionCardModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Text, opt => opt.MapFrom(src => src.Text))
                .ForMember(dst => dst.BtnLabel, opt => opt.MapFrom(src => src.LinkLabel))
                .ForMember(dst => dst.BtnUrl, opt => opt.MapFrom(src => src.LinkUrl))
                .ForMember(dst => dst.Btn, opt => opt.ResolveUsing(src =>
                {
                    // A new ThemeLinkModel is built for each mapped card and repeats the label and
                    // URL already set on BtnLabel and BtnUrl, adding the link theme, so both forms
                    // must be kept in step.
                    return new ThemeLinkModel
                    {
                        Label = src.LinkLabel,
                        Url = src.LinkUrl,
                        Theme = src.LinkTheme
                    };
                }))
                .ForAllOtherMembers(opt => opt.Ignore())
                ;

        }
    }
}
