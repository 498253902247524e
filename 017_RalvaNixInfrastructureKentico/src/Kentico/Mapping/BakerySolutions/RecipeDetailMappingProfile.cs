/*
 * Defines two-way AutoMapper maps between the recipe-detail page type and its domain RecipeDetail.
 * Most fields are copied as they are. The page's PublishDate is paired with the domain
 * ReleaseDate. Businesses changes shape, from a pipe-separated string on the page to an integer
 * array in the domain and back.
 */
using System;
using System.Linq;
using AutoMapper;
using CMS.DocumentEngine.Types.BakerySolutions;
using RalvaNix.Infrastructure.Kentico.Repositories;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
    public class RecipeDetailMappingProfile : Profile
    {
        public RecipeDetailMappingProfile()
        {
            CreateMap<RecipeDetail, Domain.BakerySolutions.Pages.RecipeDetail>()
                .MapBasePageFields()

                .ForMember(
                    dst => dst.ReleaseDate,
                    opt => opt.MapFrom(src => src.PublishDate))
                .ForMember(
                    dst => dst.Text,
                    opt => opt.MapFrom(src => src.Text))
                .ForMember(
                    dst => dst.Perex,
                    opt => opt.MapFrom(src => src.Perex))
                .ForMember(
                    dst => dst.Image,
                    opt => opt.MapFrom(src => src.Image))
                .ForMember(
                    dst => dst.Preparation,
                    opt => opt.MapFrom(src => src.Preparation))
                .ForMember(
                    dst => dst.Ingredients,
                    opt => opt.MapFrom(src => src.Ingredients))
                .ForMember(
                    dst => dst.RecipeFile,
                    opt => opt.MapFrom(src => src.RecipeFile))
                .ForMember(
                    dst => dst.Business,
                    opt => opt.MapFrom(src => src.Business))
                .ForMember(
                    dst => dst.Businesses,
                    opt => opt.ResolveUsing(src =>
                    {
                        // A null, empty or whitespace-only value gives an empty array instead of
                        // null.
                        if (string.IsNullOrWhiteSpace(src.Businesses))
                        {
                            return new int[0];
                        }
                        // Empty pieces are dropped, so "3|7||12" becomes [3, 7, 12]. Int32.Parse
                        // accepts spaces around a number, so " 7" gives 7. A piece that isn't an
                        // integer, such as "a", or one outside the Int32 range throws, and the
                        // whole mapping call fails.
                        return src.Businesses.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(x => Int32.Parse(x)).ToArray();
                    }))
                .ForMember(
                    dst => dst.Concept,
                    opt => opt.MapFrom(src => src.Concept))
                .ForMember(
                    dst => dst.Brand,
                    opt => opt.MapFrom(src => src.Brand))
                .ForAllOtherMembers(opt => opt.Ignore());

            // The reverse map uses MapTreeNodeBasePageFields, not the forward helper, and ignores
            // every member not listed, just as the forward map does.
            CreateMap<Domain.BakerySolutions.Pages.RecipeDetail, RecipeDetail>()
                .MapTreeNodeBasePageFields()
                .ForMember(
                    dst => dst.PublishDate,
                    opt => opt.MapFrom(src => src.ReleaseDate))
                .ForMember(
                    dst => dst.Text,
                    opt => opt.MapFrom(src => src.Text))
                .ForMember(
                    dst => dst.Perex,
                    opt => opt.MapFrom(src => src.Perex))
                .ForMember(
                    dst => dst.Image,
                    opt => opt.MapFrom(src => src.Image))
                .ForMember(
                    dst => dst.Preparation,
                    opt => opt.MapFrom(src => src.Preparation))
                .ForMember(
                    dst => dst.Ingredients,
                    opt => opt.MapFrom(src => src.Ingredients))
                .ForMember(
                    dst => dst.RecipeFile,
                    opt => opt.MapFrom(src => src.RecipeFile))
                .ForMember(
                    dst => dst.Business,
                    opt => opt.MapFrom(src => src.Business))
                .ForMember(
                    dst => dst.Businesses,
                    opt => opt.ResolveUsing(src =>
                    {
                        // Joins with the same separator the forward map splits on, so [3, 7, 12]
                        // is stored as "3|7|12" and an empty array as "", which reads back as an
                        // empty array. Empty entries dropped on the way in are not restored.
                        return string.Join("|", src.Businesses);
                    }))
                .ForMember(
                    dst => dst.Concept,
                    opt => opt.MapFrom(src => src.Concept))
                .ForMember(
                    dst => dst.Brand,
                    opt => opt.MapFrom(src => src.Brand))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
