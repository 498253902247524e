/*
 * Properties for the related product component, saved in a Guid field; DefaultValue has no editing
 * component attribute.
 */
using System;
using System.Web.Mvc;
using CMS.DataEngine;
using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.FormComponents
{

    public class RelatedProductProperties : FormComponentProperties<Guid>
    {
        public override Guid DefaultValue { get; set; }

        public RelatedProductProperties(): base(FieldDataType.Guid) {}
    }
}
