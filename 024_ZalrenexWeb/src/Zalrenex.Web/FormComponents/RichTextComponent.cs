/*
 * Rich text form component registered as "Jalvetix.RichText"; it keeps one bindable string Value
 * and returns or assigns it unchanged in GetValue and SetValue.
 */
using Kentico.Forms.Web.Mvc;
using System.Web.Mvc;

[assembly: RegisterFormComponent(Zalrenex.Web.FormComponents.RichTextComponent.IDENTIFIER, typeof(Zalrenex.Web.FormComponents.RichTextComponent), "Rich text")]

namespace Zalrenex.Web.FormComponents
{
    public class RichTextComponent : FormComponent<RichTextProperties, string>
    {
        public const string IDENTIFIER = "Jalvetix.RichText";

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
