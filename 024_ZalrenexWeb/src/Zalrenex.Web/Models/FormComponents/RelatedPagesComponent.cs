/*
 * String-valued form component for related pages, bound through BindableProperty.
 * CustomAutopostHandling returns true, which tells the form builder that the component handles
 * autopost itself instead of using the default behavior.
 */
using CMS.DocumentEngine;
using Kentico.Forms.Web.Mvc;

[assembly: RegisterFormComponent(Zalrenex.Web.Models.FormComponents.RelatedPagesComponent.IDENTIFIER, typeof(Zalrenex.Web.Models.FormComponents.RelatedPagesComponent), "Related pages")]

namespace Zalrenex.Web.Models.FormComponents
{
    public class RelatedPagesComponent : FormComponent<RelatedPagesProperties, string>
    {
        public const string IDENTIFIER = "Jalvetix.RelatedPages";

        [BindableProperty]
        public string Value { get; set; }

        public override bool CustomAutopostHandling => true;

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
