using Kentico.Forms.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using System;

namespace Zalrenex.Web.Models.Widgets.ImageVideo
{
    /// <summary>
    /// Represents properties of the image widget.
    /// </summary>
    public class ImageProperties : IWidgetProperties
    {
        /// <summary>
        /// Specifies an anchor id.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Order = 0, Label = "Anchor id")]
        public string AnchorId { get; set; }

        /// <summary>
        /// Specifies an alt text of the image.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Order = 1, Label = "Image alt text")]
        [EditingComponentProperty("Required", true)]
        public string ImageAlt { get; set; }

        /// <summary>
        /// Specifies an extra small image.
        /// Image size is 1152 x 368 px.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image - extra small", ExplanationText = "Image size is 1152 x 368 px.", Order = 2)]
        [EditingComponentProperty("Required", true)]
        public Guid ImageExtraSmall { get; set; }

        /// <summary>
        /// Specifies a small image.
        /// Image size is 1536 x 1280 px.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image - small", ExplanationText = "Image size is 1536 x 1280 px.", Order = 3)]
        [EditingComponentProperty("Required", true)]
        public Guid ImageSmall { get; set; }

        /// <summary>
        /// Specifies a medium image.
        /// Image size is 1984 x 1280 px.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image - medium", ExplanationText = "Image size is 1984 x 1280 px.", Order = 4)]
        [EditingComponentProperty("Required", true)]
        public Guid ImageMedium { get; set; }

        /// <summary>
        /// Specifies a large image.
        /// Image size is 2400 x 1280 px.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image - large", ExplanationText = "Image size is 2400 x 1280 px.", Order = 5)]
        [EditingComponentProperty("Required", true)]
        public Guid ImageLarge { get; set; }

        /// <summary>
        /// Specifies an extra large image.
        /// Image size is 3840 x 1280 px.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image - extra large", ExplanationText = "Image size is 3840 x 1280 px.", Order = 6)]
        [EditingComponentProperty("Required", true)]
        public Guid ImageExtraLarge { get; set; }
    }
}
