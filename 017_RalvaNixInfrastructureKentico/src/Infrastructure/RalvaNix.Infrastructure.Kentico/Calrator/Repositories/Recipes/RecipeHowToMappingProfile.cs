/*
 * Maps the CMS RecipeHowTo page to the domain RecipeHowTo. The shared page fields come through
 * MapBasePageFields, Description passes through the rich-text HTML resolver, and every other
 * destination member is ignored.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Recipes;

public class RecipeHowToMappingProfile : Profile {
    public RecipeHowToMappingProfile() {
        CreateMap<RecipeHowTo, Domain.Calrator.Recipe.RecipeHowTo>()
            .MapBasePageFields()
            .ForMember(dst => dst.Description, opt => opt.MapFrom(src => Helpers.HtmlHelper.ResolveRichTextHtml(src.Description)))
            .ForAllOtherMembers(opt => opt.Ignore());
    }
}
