/*
 * Base class for widget property sets. It adds an optional anchor id text field with Order 0, so
 * the field comes first in each derived widget's dialog.
 */
using Kentico.Forms.Web.Mvc;
using Kentico.PageBuilder.Web.Mvc;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace Zalrenex.Web.Models.Widgets
{
    public class BaseWidgetProperties : IWidgetProperties
    {
        [EditingComponent(TextInputComponent.IDENTIFIER, Order = 0, Label = "Anchor id")]
        public string AnchorId { get; set; }
    }
}
