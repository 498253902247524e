/*
 * Builds the AutoMapper map from a FAQ section to its view model. It copies the title, maps the
 * section's items into the questions, and builds a responsive image model from the section's large
 * and small images. Image URLs come from a UrlFacade that each mapping call must pass in its
 * context items under "UrlFacade".
 */
using AutoMapper;
using RalvaNix.Application.Models.Images;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Zalrenex.Faqs;
using RalvaNix.Application.Web.Zalrenex.Models.Faqs;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class FaqSectionMappingProfile : Profile
    {
        public FaqSectionMappingProfile()
        {
            CreateMap<FaqSection, FaqSectionViewModel>()
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The map call must put a UrlFacade in its items under this exact key, or
                    // resolving Image fails.
                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];

                    // Alt reads the destination's Title, so it is empty unless Title was mapped
                    // first. Each hi-res URL doubles both sides of its normal size, as 250x200
                    // becomes 500x400.
                    return new ImageModel()
                    {
                        Alt = dst.Title,
                        Src = urlFacade.GetImageUrl(src.ImageLarge.Guid, src.ImageLarge.Name, 250, 200),
                        SrcHiRes = urlFacade.GetImageUrl(src.ImageLarge.Guid, src.ImageLarge.Name, 500, 400),
                        SrcSet = new[]
                        {
                            new ImageSourceModel()
                            {
                                // Viewports at least 1200px wide get the large image at 500x400.
                                // Viewports from 768px get the small image as a 332x332 square.
                                // Narrower viewports fall back to Src at 250x200.
                                Size = "(min-width: 1200px)",
                                Url = urlFacade.GetImageUrl(src.ImageLarge.Guid, src.ImageLarge.Name, 500, 400),
                                UrlHiRes = urlFacade.GetImageUrl(src.ImageLarge.Guid, src.ImageLarge.Name, 1000, 800)
                            },
                            new ImageSourceModel()
                            {
                                Size = "(min-width: 768px)",
                                Url = urlFacade.GetImageUrl(src.ImageSmall.Guid, src.ImageSmall.Name, 332, 332),
                                UrlHiRes = urlFacade.GetImageUrl(src.ImageSmall.Guid, src.ImageSmall.Name, 664, 664)
                            }
                        }
                    };
                }))
                .ForMember(dst => dst.Questions, opt => opt.MapFrom(src => src.Items))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
