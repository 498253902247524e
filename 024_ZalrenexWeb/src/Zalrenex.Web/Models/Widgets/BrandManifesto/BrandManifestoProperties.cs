/*
 * Widget properties for the brand manifesto teaser: title, text, text position variant and image,
 * shown in the dialog in that order.
 */
using Kentico.Forms.Web.Mvc;
using System;

namespace Zalrenex.Web.Models.Widgets.BrandManifesto
{
    public class BrandManifestoProperties : BaseWidgetProperties
    {
        #region FormComponents

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Title", ExplanationText = "Specifies a title of the Brand manifesto teaser.", Order = 1)]
        public string Title { get; set; }

        [EditingComponent(TextAreaComponent.IDENTIFIER, Label = "Text", ExplanationText = "Specifies a text of the Brand manifesto teaser.", Order = 2)]
        public string Text { get; set; }

        /// <summary>
        /// The DataSource lists one option per line as value;label, which gives the values "left"
        /// and "right".
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Variant", ExplanationText = "Specifies a text position.", DefaultValue = "_self", Order = 3)]
        [EditingComponentProperty("DataSource", "left;Left\r\nright;Right")]
        public string Variant { get; set; }

        /// <summary>
        /// The image is stored as a Guid chosen through the "Jalvetix.PageAttachment" component,
        /// and order 15 places it last.
        /// </summary>
        [EditingComponent("Jalvetix.PageAttachment", Label = "Image", ExplanationText = "Specifies a teaser image. Image aspect ratio is 1:1.", Order = 15)]
        public Guid Image { get; set; }

        #endregion
    }
}
