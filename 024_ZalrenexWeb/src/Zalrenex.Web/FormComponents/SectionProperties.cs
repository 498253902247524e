using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.FormComponents
{
    /// <summary>
    /// Section component properties.
    /// </summary>
    public class SectionProperties : FormComponentProperties<int>
    {
        /// <summary>
        /// Initializes a new instance of the SectionProperties class.
        /// </summary>
        public SectionProperties() : base(FormFieldDataTypes.INTEGER, size: -1)
        {
        }

        public override int DefaultValue
        {
            get;
            set;
        }
    }
}
