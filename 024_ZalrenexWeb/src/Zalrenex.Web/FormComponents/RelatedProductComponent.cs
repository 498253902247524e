using System;
using Kentico.Forms.Web.Mvc;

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
