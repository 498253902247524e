/*
 * Properties for the italic-font rich text component, stored as a long-text field.
 */
using CMS.DataEngine;
using Kentico.Forms.Web.Mvc;
using System.Web.Mvc;

namespace Zalrenex.Web.FormComponents
{

    public class ItalicFontRichTextProperties : FormComponentProperties<string>
    {
        /// <summary>
        /// Editors type the toolbar name into a text box; it starts as "ItalicFont".
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Toolbar", DefaultValue = "ItalicFont")]
        public string Toolbar { get; set; }

        /// <summary>
        /// The default value is edited with a plain text input.
        /// </summary>
        [DefaultValueEditingComponent(TextInputComponent.IDENTIFIER)]
        public override string DefaultValue { get; set; }

        public ItalicFontRichTextProperties()
            : base(FieldDataType.LongText)
        {

        }
    }
}
