/*
 * Properties for the related pages component, stored as a text field; the default value is edited
 * with the component registered as "relatedPages".
 */
using CMS.DataEngine;
using CMS.DocumentEngine;
using Kentico.Forms.Web.Mvc;
using System.Web.Mvc;

namespace Zalrenex.Web.Models.FormComponents
{
    public class RelatedPagesProperties : FormComponentProperties<string>
    {
        [DefaultValueEditingComponent("relatedPages")]
        public override string DefaultValue { get; set; }

        public RelatedPagesProperties()
            : base(FieldDataType.Text)
        {

        }
    }
}
