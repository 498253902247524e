using Kentico.Forms.Web.Mvc;

namespace Zalrenex.Web.FormComponents
{
    public class RichTextProperties : FormComponentProperties<string>
    {
        /// <summary>
        /// Initializes a new instance of the RichTextProperties class.
        /// </summary>
        public RichTextProperties() : base(FormFieldDataTypes.LONGTEXT, size: -1)
        {
        }

        /// <summary>
        /// Gets and sets the available toolbar options.
        /// </summary>
        [EditingComponent(Kentico.Forms.Web.Mvc.TextInputComponent.IDENTIFIER,
            Label = "Toolbar", DefaultValue = "WidgetStandard")]
        public string Toolbar
        {
            get;
            set;
        }

        [DefaultValueEditingComponent(Kentico.Forms.Web.Mvc.TextInputComponent.IDENTIFIER)]
        public override string DefaultValue
        {
            get;
            set;
        }
    }
}
