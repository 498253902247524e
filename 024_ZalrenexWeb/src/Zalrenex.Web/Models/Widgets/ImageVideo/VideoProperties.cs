using Kentico.Forms.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using System;

namespace Zalrenex.Web.Models.Widgets.ImageVideo
{
    /// <summary>
    /// Represents properties of the video widget.
    /// </summary>
    public class VideoProperties : IWidgetProperties
    {
        /// <summary>
        /// Specifies an anchor id.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Order = 0, Label = "Anchor id")]
        public string AnchorId { get; set; }

        /// <summary>
        /// Specifies a video title.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Video title", Order = 7)]
        [EditingComponentProperty("Required", true)]
        public string VideoTitle { get; set; }

        /// <summary>
        /// Specifies an extra small video.
        /// Video size is 1152 x 368 px.
        /// MP4 format.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Video - extra small", ExplanationText = "Video size is 1152 x 368 px. MP4 format.", Order = 8)]
        [EditingComponentProperty("Required", true)]
        public Guid VideoExtraSmall { get; set; }

        /// <summary>
        /// Specifies a small video.
        /// Video size is 1536 x 1280 px.
        /// MP4 format.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Video - small", ExplanationText = "Video size is 1536 x 1280 px. MP4 format.", Order = 9)]
        [EditingComponentProperty("Required", true)]
        public Guid VideoSmall { get; set; }

        /// <summary>
        /// Specifies a medium video.
        /// Video size is 1984 x 1280 px.
        /// MP4 format.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Video - medium", ExplanationText = "Video size is 1984 x 1280 px. MP4 format.", Order = 10)]
        [EditingComponentProperty("Required", true)]
        public Guid VideoMedium { get; set; }

        /// <summary>
        /// Specifies a large video.
        /// Video size is 2400 x 1280 px.
        /// MP4 format.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Video - large", ExplanationText = "Video size is 2400 x 1280 px. MP4 format.", Order = 11)]
        [EditingComponentProperty("Required", true)]
        public Guid VideoLarge { get; set; }

        /// <summary>
        /// Specifies an extra large video.
        /// Video size is 3840 x 1280 px.
        /// MP4 format.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Video - extra large", ExplanationText = "Video size is 3840 x 1280 px. MP4 format.", Order = 12)]
        [EditingComponentProperty("Required", true)]
        public Guid VideoExtraLarge { get; set; }
    }
}
