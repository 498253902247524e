/*
 * Defines a link view model and an AutoMapper profile that turns an InspirationListing into a
 * same-window link. The link's URL comes from UrlFacade, and its active flag shows whether the
 * listing matches a ListingForClass value the caller supplies.
 */
using AutoMapper;

namespace RalvaNix.Application.Web.BakerySolutions.Models.General
{
    public class LinkViewModel
    {
        public string Id { get; set; }
        public bool IsActive { get; set; }
        public string Target { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
    }

	internal class LinkViewModelMappingProfile : AutoMapper.Profile
	{
		public LinkViewModelMappingProfile()
		{
			CreateMap<global::RalvaNix.Domain.BakerySolutions.Pages.InspirationListing, LinkViewModel>()
				.ForMember(dst => dst.Id, opt => opt.ResolveUsing(src => src.ListingForClass))
				.ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => src.Title))
				.ForMember(dst => dst.IsActive, opt => opt.ResolveUsing((src, dst, mem, ctx) => {
					// The caller must put ListingForClass and UrlFacade into the mapping Items.
					// For example, a context "recipes" against a source "recipes" gives IsActive
					// true; two nulls also compare equal.
					string listingForClass = (string)ctx.Items["ListingForClass"];

					return src.ListingForClass ==  listingForClass;
				}))
				.ForMember(dst => dst.Target, opt => opt.UseValue("_self"))
				.ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) => {
					Application.Web.Facades.UrlFacade urlFacade = (Application.Web.Facades.UrlFacade)ctx.Items["UrlFacade"];

					return urlFacade.GetUrl(src.Url);
				}))
				.ForAllOtherMembers(opt => opt.Ignore());
		}
	}
}
