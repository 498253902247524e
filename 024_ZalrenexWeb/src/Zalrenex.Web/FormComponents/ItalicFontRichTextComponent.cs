using System.Web.Mvc;
using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.FormComponents
{
    public class ItalicFontRichTextComponent : FormComponent<ItalicFontRichTextProperties, string>
    {
        public const string IDENTIFIER = "Jalvetix.ItalicFontRichText";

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
