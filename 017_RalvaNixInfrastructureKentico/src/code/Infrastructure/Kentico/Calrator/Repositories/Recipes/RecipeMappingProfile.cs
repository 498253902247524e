/*
 * Configures the two-way AutoMapper mapping between the CMS Recipe page type and the domain
 * Recipe. It uses the base-page helpers plus six explicit members, two of which pass through
 * HtmlHelper on the read side.
 */
using CMS.DocumentEngine.Types.Calrator;
using AutoMapper;
using RalvaNix.Infrastructure.Kentico.Helpers;
using RalvaNix.Infrastructure.Kentico.MappingProfiles;

namespace RalvaNix.Infrastructure.Kentico.Calrator.Repositories.Recipes
{
    /// <summary>
    /// Mapping profile mapping <see cref="Recipe"/> to Domain object.
    /// Mapping Base Page Fields.
    /// </summary>
    public class RecipeMappingProfile : Profile
    {
        public RecipeMappingProfile()
        {
            // Uses MapBasePageFields rather than the MapBaseFields helper that the header profiles
            // use.
            CreateMap<Recipe, Domain.Calrator.Recipe.Recipe>()
                .MapBasePageFields<Recipe, Domain.Calrator.Recipe.Recipe>()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ImageLarge, opt => opt.MapFrom(src => src.ImageLarge))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml(src.Description)))
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => HtmlHelper.ResolveRichTextHtml(src.Perex)))
                .ForMember(dst => dst.Attachment, opt => opt.MapFrom(src => src.Attachment))
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => src.DisallowIndexing))

                .ForAllOtherMembers(opt => opt.Ignore());

            // The write direction copies Description and Perex as they stand, with no inverse of
            // ResolveRichTextHtml. Mapping a read Recipe back therefore yields the resolved HTML,
            // not the originally stored text.
            CreateMap<Domain.Calrator.Recipe.Recipe, Recipe>()
                .MapBasePageTreeNodeFields<Domain.Calrator.Recipe.Recipe, Recipe>()
                .ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
                .ForMember(dst => dst.ImageLarge, opt => opt.MapFrom(src => src.ImageLarge))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Perex))
                .ForMember(dst => dst.Attachment, opt => opt.MapFrom(src => src.Attachment))
                .ForMember(dst => dst.DisallowIndexing, opt => opt.MapFrom(src => src.DisallowIndexing))

                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
