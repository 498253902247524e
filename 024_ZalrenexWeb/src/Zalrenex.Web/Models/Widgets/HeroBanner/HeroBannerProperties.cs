using Kentico.Forms.Web.Mvc;
using System;

namespace Zalrenex.Web.Models.Widgets.HeroBanner
{
    public class HeroBannerProperties : BaseWidgetProperties
    {
        [EditingComponent("Jalvetix.Section", Label = "Text", Order = 1, DefaultValue = 3)]
        public int TextSection { get; set; }

        /// <summary>
        /// Specifies hero banner title.
        /// </summary>
        [EditingComponent("Jalvetix.ItalicFontRichText", Label = "Title", ExplanationText = "Specifies hero banner title.", Order = 2)]
        public string Title { get; set; }

        /// <summary>
        /// Specifies a value indicating whether hero banner title is displayed as small.
        /// </summary>
        [EditingComponent("Kentico.CheckBox", Label = "Small title", ExplanationText = "Specifies a value indicating whether hero banner title is displayed as small.", Order = 3, DefaultValue = true)]
        public bool IsTitleSmall { get; set; }

        /// <summary>
        /// Specifies hero banner text.
        /// </summary>
        [EditingComponent("Kentico.TextArea", Label = "Text", ExplanationText = "Specifies hero banner text.", Order = 5)]
        public string Perex { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "CTA button", Order = 7, DefaultValue = 2)]
        public int ButtonSection { get; set; }

        /// <summary>
        /// Specifies URL of page where hero banner goes to.
        /// </summary>
        [EditingComponent("Kentico.TextInput", Label = "CTA button URL", ExplanationText = "Specifies URL of page where hero banner goes to.", Order = 8)]
        public string BtnUrl { get; set; }

        /// <summary>
        /// Specifies text of CTA button.
        /// </summary>
        [EditingComponent("Kentico.TextInput", Label = "CTA button text", ExplanationText = "Specifies text of CTA button.", Order = 9)]
        public string BtnText { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "Image", Order = 10, DefaultValue = 4)]
        public int ImageSection { get; set; }

        /// <summary>
        /// Specifies a hero banner image. Recommended image size is 1352x1352 px.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image", ExplanationText = "Specifies a hero banner image. Recommended image size is 1352x1352 px.", Order = 11)]
        public Guid Image { get; set; }

        /// <summary>
        /// Specifies a value indicating whether image is on the right side.
        /// </summary>
        [EditingComponent("Kentico.CheckBox", Label = "Image on the rigth", ExplanationText = "Specifies a value indicating whether image is on the right side.", DefaultValue = true, Order = 12)]
        public bool IsImageOnTheRight { get; set; }
    }
}
