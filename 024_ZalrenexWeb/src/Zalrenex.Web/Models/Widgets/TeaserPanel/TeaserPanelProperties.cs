/*
 * Defines the editable properties of the teaser panel widget in five dialog groups started by
 * section fields: panel title, teaser size and detail label, read-more button, related pages, and
 * analytics. Title, teaser size and read-more label are required. The read-more target can be a
 * picked page or a typed URL, and the explanation text tells editors to use one or the other.
 * Order values set the display order on their own, so a field's place in the source does not
 * decide where it appears.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.Forms.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Infrastructure.Kentico.Attributes;
using RalvaNix.Infrastructure.Kentico.FormComponents;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace Zalrenex.Web.Models.Widgets.TeaserPanel
{
    public class TeaserPanelProperties : BaseWidgetProperties
    {
        #region Panel

        /// <summary>
        /// The section field's label is what the editor sees as the group heading.
        /// </summary>
        [EditingComponent("Jalvetix.Section", Label = "Teaer panel", Order = 1, DefaultValue = 1)]
        public int Panel { get; set; }

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", Order = 2)]
        [Required]
        public string Title { get; set; }

        #endregion

        #region Teaser

        [EditingComponent("Jalvetix.Section", Label = "Teaser", Order = 3, DefaultValue = 2)]
        public int Teaser { get; set; }

        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Teaser size", ExplanationText = "Specifies a size of the teaser item.", Order = 4)]
        [EditingComponentProperty("DataSource", "sm;Small\r\nlg;Large")]
        [Required]
        public string Size { get; set; }

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Show detail label", ExplanationText = "Specifies a text of the teaser item link which goes to item detail.", Order = 5)]
        public string ShowDetailLabel { get; set; }

        #endregion

        #region Read more button

        [EditingComponent("Jalvetix.Section", Label = "Read more button", Order = 6, DefaultValue = 3)]
        public int ReadMore { get; set; }

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button label", Order = 7)]
        [Required]
        public string ReadMoreLabel { get; set; }

        /// <summary>
        /// Optional page picked with the path selector; the explanation text limits it to Content
        /// page and Article page types.
        /// </summary>
        [EditingComponent(PathSelector.IDENTIFIER, Label = "Button page (Optional)", ExplanationText = "Select page where button goes to or enter explicit URL in field bellow.  Only Content page (Zalrenex), Article (Zalrenex) can be used.", Order = 8)]
        public IList<PathSelectorItem> ReadMoreUrl { get; set; }

        /// <summary>
        /// Optional explicit URL, offered as the alternative to the picked page above.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button URL (Optional)", ExplanationText = "Specifies an URL where button goes to.", Order = 9)]
        public string ReadMoreLink { get; set; }

        #endregion

        #region Related pages

        [EditingComponent("Jalvetix.Section", Label = "Related pages", Order = 100, DefaultValue = 2)]
        public int RelatedPages { get; set; }

        /// <summary>
        /// Related articles relationship setting
        /// </summary>
        [EditingComponent("Jalvetix.RelatedPages", Label = "Related pages", Order = 102)]
        public string RelationshipName { get; set; } = Guid.NewGuid().ToString();

        /// <summary>
        /// Order 101 puts this page selector above RelationshipName (Order 102) in the dialog, even
        /// though it comes later in the source.
        /// </summary>
        [EditingComponent(PageSelector.IDENTIFIER, Label = "Related page", ExplanationText = "Select related page to display. Only Article (Zalrenex) can be used.", Order = 101)]
        public List<PageSelectorItem> RelatedPage { get; set; }

        #endregion

        [EditingComponent("Jalvetix.Section", Label = "Analytics", Order = 200, DefaultValue = 2)]
        public int Analytics { get; set; }

        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Enabled", ExplanationText = "Specifies a value indicating whether analytics tracking is enabled for the widget.", Order = 201, DefaultValue = false)]
        public bool IsAnalyticsEnabled { get; set; }

        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Type", ExplanationText = "Specifies a teaser panel type.", Order = 202)]
        [EditingComponentProperty("DataSource", "Blog;Blog\r\nMoment;Moment\r\nNewProducts;NewProducts\r\nNews;News\r\nPromotion;Promotion\r\nRecipes;Recipes\r\nTrends;Trends")]

        public string PanelType { get; set; }
    }
}
