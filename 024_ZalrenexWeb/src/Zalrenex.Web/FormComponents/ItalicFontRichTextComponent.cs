/*
 * Form component that holds a single string value and is registered under
 * "Jalvetix.ItalicFontRichText" with ItalicFontRichTextProperties.
 */
using System.Web.Mvc;
using Kentico.Forms.Web.Mvc;

[assembly: RegisterFormComponent(Zalrenex.Web.FormComponents.ItalicFontRichTextComponent.IDENTIFIER, typeof(Zalrenex.Web.FormComponents.ItalicFontRichTextComponent), "Italic font rich text")]

namespace Zalrenex.Web.FormComponents
{
    public class ItalicFontRichTextComponent : FormComponent<ItalicFontRichTextProperties, string>
    {
        public const string IDENTIFIER = "Jalvetix.ItalicFontRichText";

        /// <summary>
        /// BindableProperty lets the posted field bind to Value, and GetValue and SetValue pass it
        /// through unchanged.
        /// </summary>
        [BindableProperty]
        public string Value { get; set; }

        public override string GetValue()
        {
            return Value;
        }

        public override void SetValue(string value)
        {
            Value = value;
        }
    }
}
