/*
 * Defines the editable properties of the product panel widget. Section fields split the dialog
 * into General, Related products and Analytics groups. Order values 1–6, 100–101 and 200–202 set
 * the display order, whatever the order in the source.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Kentico.Forms.Web.Mvc;
using RalvaNix.Infrastructure.Kentico.FormComponents;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace Zalrenex.Web.Models.Widgets.ProductPanel
{
    public class ProductPanelProperties : BaseWidgetProperties
    {
        #region General

        /// <summary>
        /// An int property using the section component. It marks the start of the General group;
        /// the fields after it up to the next section belong to that group.
        /// </summary>
        [EditingComponent("Jalvetix.Section", Label = "General", DefaultValue = 4, Order = 1)]
        public int General { get; set; }

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Specifies a title of the panel.", Order = 2)]
        [Required]
        public string Title { get; set; }

        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Size", ExplanationText = "Specifies a size of the panel tiles.", Order = 3)]
        [EditingComponentProperty("DataSource", "sm;Small\r\nlg;Large")]
        [Required]
        public string Size { get; set; }

        /// <summary>
        /// The mood picture is shown unless an editor unticks it.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Show mood picture", ExplanationText = "Specifies a value indicating whether mood picture is displayed.", DefaultValue = true, Order = 4)]
        public bool ShowMoodPicture { get; set; }

        /// <summary>
        /// The button text is required, but the button URL below is optional.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button text", ExplanationText = "Specifies a text of the button.", Order = 5)]
        [Required]
        public string ButtonText { get; set; }

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button URL", ExplanationText = "Specifies an URL of the page where button goes to.", Order = 6)]
        public string ButtonUrl { get; set; }

        #endregion

        #region Related products

        [EditingComponent("Jalvetix.Section", Label = "Related products", DefaultValue = 1, Order = 100)]
        public int RelatedProducts { get; set; }

        /// <summary>
        /// Products relationship setting
        /// </summary>
        [EditingComponent("Zalrenex.RelatedProduct", Label = "Products", Order = 101)]
        public Guid Group { get; set; } = Guid.NewGuid();

        #endregion

        /// <summary>
        /// Analytics gets the same section setup and order numbers as the other widgets.
        /// </summary>
        [EditingComponent("Jalvetix.Section", Label = "Analytics", Order = 200, DefaultValue = 2)]
        public int Analytics { get; set; }

        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Enabled", ExplanationText = "Specifies a value indicating whether analytics tracking is enabled for the widget.", Order = 201, DefaultValue = false)]
        public bool IsAnalyticsEnabled { get; set; }

        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Type", ExplanationText = "Specifies a teaser panel type.", Order = 202)]
        [EditingComponentProperty("DataSource", "Blog;Blog\r\nMoment;Moment\r\nNewProducts;NewProducts\r\nNews;News\r\nPromotion;Promotion\r\nRecipes;Recipes\r\nTrends;Trends")]

        public string PanelType { get; set; }
    }
}
