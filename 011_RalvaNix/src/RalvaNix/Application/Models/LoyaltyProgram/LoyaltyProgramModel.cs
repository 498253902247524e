/*
 * Builds on BreadcrumbsModel with a title, two separate rich-text strings, an easy-joining
 * section, an app banner, an attention card and a sequence of responsive images.
 */
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Banners;
using RalvaNix.Application.Models.EasyJoinings;
using RalvaNix.Application.Models.General;
using RalvaNix.Application.Models.Images;
using System.Collections.Generic;

namespace RalvaNix.Application.Models.LoyaltyProgram
{
    public class LoyaltyProgramModel : BreadcrumbsModel
    {
        public string Title { get; set; }
        public string Wysiwyg { get; set; }
        public string Wysiwyg2 { get; set; }
        public EasyJoiningModel EasyJoining { get; set; }
        public LoyaltyAppBannerModel LoyaltyAppBanner { get; set; }
        public AttentionCardModel AttentionCard { get; set; }
        public IEnumerable<ResponsiveImageModel> Images { get; set; }
    }
}
