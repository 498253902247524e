/*
 * Maps the CMS RecipeIngredient page to the domain RecipeIngredient, copying the shared page
 * fields and Quantity. Other destination members are ignored, so a new domain member stays unset
 * until it is mapped here.
 */
using AutoMapper;
using CMS.DocumentEngine.Types.Calrator;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Recipes;

public class RecipeIngredientMappingProfile : Profile {
    public RecipeIngredientMappingProfile() {
        CreateMap<RecipeIngredient, Domain.Calrator.Recipe.RecipeIngredient>()
            .MapBasePageFields()
            .ForMember(dst => dst.Quantity, opt => opt.MapFrom(src => src.Quantity))
            .ForAllOtherMembers(opt => opt.Ignore());
    }
}
