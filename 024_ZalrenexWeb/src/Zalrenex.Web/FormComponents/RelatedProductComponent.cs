/*
 * Form component whose value is a Guid, bound from the posted field through BindableProperty and
 * passed through GetValue and SetValue unchanged. When nothing has been set, Value is Guid.Empty.
 */
using System;
using Kentico.Forms.Web.Mvc;

[assembly: RegisterFormComponent(Zalrenex.Web.FormComponents.RelatedProductComponent.IDENTIFIER, typeof(Zalrenex.Web.FormComponents.RelatedProductComponent), "Related product")]

namespace Zalrenex.Web.FormComponents
{
    public class RelatedProductComponent : FormComponent<RelatedProductProperties, Guid>
    {
        public const string IDENTIFIER = "Zalrenex.RelatedProduct";

        [BindableProperty]
        public Guid Value { get; set; }

        public override Guid GetValue()
        {
            return Value;
        }

        public override void SetValue(Guid value)
        {
            Value = value;
        }
    }
}
