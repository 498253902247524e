/*
 * Maps page tags to overview filter items, marking a tag as checked when its IdPretty appears
 * among the selected filter ids that the caller passes in the mapping context.
 */
using AutoMapper;
using RalvaNix.Application.Web.Zalrenex.Models.Overview;
using RalvaNix.Domain.Zalrenex.Pages.Article;
using System.Collections.Generic;
using System.Linq;

namespace RalvaNix.Application.Web.Zalrenex.Facades
{
    public class OverviewFilterMappingProfile : Profile
    {

        /// <summary>
        /// The caller must fill this key in the mapping Items, because the Checked resolver reads
        /// it directly.
        /// </summary>
        public const string SelectedFilterIdsItemKey = "SelectedFilterIds";

        public OverviewFilterMappingProfile()
        {

            this.CreateMap<PageTag, OverviewFilterItemViewModel>()
                .ForMember(dst => dst.Id,
                    opt => opt.MapFrom(src => src.IdPretty))
                .ForMember(dst => dst.Label,
                    opt => opt.MapFrom(src => src.Label))
                .ForMember(dst => dst.IsNew,
                    opt => opt.MapFrom(src => src.IsNew))
                .ForMember(dst => dst.Checked,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // A stored null leaves every tag unchecked. The match is exact and
                        // case-sensitive, so "news" does not match "News".
                        var selectedTags = (IEnumerable<string>)ctx.Items[SelectedFilterIdsItemKey];
                        return selectedTags != null && selectedTags.Any(x => x == src.IdPretty);
                    }))
                .ForAllOtherMembers(opt => opt.Ignore());
                
        }
    }
}
