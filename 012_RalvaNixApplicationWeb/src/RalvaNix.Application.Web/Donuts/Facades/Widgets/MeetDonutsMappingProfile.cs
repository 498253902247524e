/*
 * Configures AutoMapper to turn product filters, products and banners into the view models of a
 * widget, taking facades and per-call data from the mapping context's Items rather than from the
 * source objects. Callers must put "SiteFacade", "UrlFacade", "Counts", "Main" and "ParameterIds"
 * into Items when they map. A missing key or a value of the wrong type makes the resolver fail.
 * Every destination member not listed is ignored and keeps its default value.
 */
using AutoMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Donuts.Models.Widgets.MeetDonuts;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Donuts.Pages;

namespace RalvaNix.Application.Web.Donuts.Facades.Widgets
{
    public class MeetDonutsMappingProfile : Profile
    {
        public MeetDonutsMappingProfile()
        {
            // Main takes the same Items value for every filter mapped in one call. Selected is
            // true when this filter's Id appears in the "ParameterIds" sequence.
            CreateMap<ProductFilter, MeetDonutsFilterParameterViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Name, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(src.Title)))
                .ForMember(dst => dst.Slug, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((SiteFacade)ctx.Items["SiteFacade"]).GetLocalizedString(src.Title).Slugify()))
                .ForMember(dst => dst.Size, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var counts = (IEnumerable<int>)ctx.Items["Counts"];
                    // The filter's own product count is ranked against the counts of all filters
                    // supplied through Items.
                    return GetMeetDonutsFilterParameterSize(src.Products, counts);
                }))
                .ForMember(dst => dst.Main, opt => opt.ResolveUsing((src, dst, mem, ctx) => (bool)ctx.Items["Main"]))
                .ForMember(dst => dst.Selected, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((IEnumerable<int>)ctx.Items["ParameterIds"]).Contains(src.Id)))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<Product, MeetDonutsItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Title, opt => opt.MapFrom(src => src.Title))
                .ForMember(dst => dst.SubTitle, opt => opt.MapFrom(src => src.LegalName))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((UrlFacade)ctx.Items["UrlFacade"]).GetProductUrl(src.Alias)))
                .ForMember(dst => dst.BubbleText, opt => opt.MapFrom(src => src.Oneliner))
                .ForMember(dst => dst.ButtonLabel, opt => opt.ResolveUsing((src, dst, mem, ctx) => ((SiteFacade)ctx.Items["SiteFacade"]).GetResourceString("Donuts.MeetDonuts.ButtonLabel")))
                .ForMember(dst => dst.IsNew, opt => opt.MapFrom(src => src.IsNewLocalized))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    // The alternative image takes priority over the main image.
                    MetaFile target = src.AlternativeImage ?? src.Image;

                    if (target == null)
                    {
                        // With neither image set, an empty model is returned, so the view gets no
                        // Alt or Src.
                        return new ImageViewModel();
                    }

                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    // A square image is requested: width and height are both 1410.
                    const int size = 1410;
                    var model = new ImageViewModel
                    {
                        Alt = src.Title,
                        Src = urlFacade.GetMetaImageUrl(
                            target.Guid,
                            src.Title.Slugify(),
                            size,
                            size)
                    };
                    return model;
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Every banner maps with Type fixed to "banner". Target becomes the HTML link target
            // "_blank" or "_self", depending on OpenInNewWindow.
            CreateMap<MeetDonutsBanner, MeetDonutsBannerItemViewModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.Type, opt => opt.UseValue("banner"))
                .ForMember(dst => dst.Url, opt => opt.MapFrom(src => src.Url))
                .ForMember(dst => dst.Target, opt => opt.ResolveUsing(src => src.OpenInNewWindow ? "_blank" : "_self"))
                .ForMember(dst => dst.Image, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                    // Banner images use a fixed 1496 by 896 size, unlike the square product image.
                    const int width = 1496;
                    const int height = 896;
                    var model = new ImageViewModel
                    {
                        Alt = src.Title,
                        Src = urlFacade.GetImageUrl(src.Image, src.Title.Slugify(), width, height)
                    };
                    return model;
                }))
                .ForAllOtherMembers(opt => opt.Ignore());
        }

        /// <summary>
        /// Ranks a count by value among all counts. The two highest entries are "big", and the next
        /// four distinct-from-big entries are "medium". Everything else is "small", including every
        /// count when the sequence is empty.
        /// </summary>
        private string GetMeetDonutsFilterParameterSize(int count, IEnumerable<int> counts)
        {
            var big = counts.OrderByDescending(x => x).Take(2);
            // Every entry equal to a big value is dropped, so duplicates of big values never fill
            // medium slots. For counts 9,9,7,6,5,4,3: big is 9,9, medium is 7,6,5,4, and 3 is
            // small.
            var medium = counts.OrderByDescending(x => x).Where(x => !big.Contains(x)).Take(4);
            // Big is checked first, so a value in both sets is reported as "big".
            if (big.Contains(count))
            {
                return "big";
            }
            if (medium.Contains(count))
            {
                return "medium";
            }
            return "small";
        }
    }
}
