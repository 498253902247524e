using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.FormComponents
{
    public class PageAttachmentProperties : FormComponentProperties<System.Guid>
    {
        /// <summary>
        /// Initializes a new instance of the PageAttachmentProperties class.
        /// </summary>
        public PageAttachmentProperties() : base(FormFieldDataTypes.GUID, size: -1)
        {
        }


        public override System.Guid DefaultValue
        {
            get;
            set;
        }
    }
}
