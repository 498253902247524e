/*
 * A form builder component whose value is a single GUID. The value lives in a bindable property,
 * GetValue and SetValue pass it through, and validation reports a required-field error when the
 * field is marked required but the GUID is empty.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;
using CMS.Helpers;
using Kentico.Forms.Web.Mvc;

[assembly: RegisterFormComponent(Zalrenex.Web.FormComponents.PageAttachmentComponent.IDENTIFIER, typeof(Zalrenex.Web.FormComponents.PageAttachmentComponent), "Page attachment")]

namespace Zalrenex.Web.FormComponents
{
    public class PageAttachmentComponent : FormComponent<PageAttachmentProperties, System.Guid>
    {
        /// <summary>
        /// This identifier is the key used in the assembly-level registration of this component.
        /// </summary>
        public const string IDENTIFIER = "Jalvetix.PageAttachment";

        /// <summary>
        /// Value gets and sets the value for the form component.
        /// </summary>
        [BindableProperty]
        public System.Guid Value
        {
            get;
            set;
        }


        public override System.Guid GetValue()
        {
            return Value;
        }


        public override void SetValue(System.Guid value)
        {
            Value = value;
        }


        /// <summary>
        /// Copies the base validation results into a list and may add one required-field error.
        /// That error's message is read from the "general.requiresvalue" resource string.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            var validationResults = base.Validate(validationContext)?.ToList();

            // Guid.Empty counts as no value, so a required field with no selected attachment fails
            // validation.
            if (Properties.Required && Value == System.Guid.Empty)
            {
                string errorMessage = ResHelper.GetString("general.requiresvalue");

                validationResults.Add(new ValidationResult(errorMessage));
            }

            return validationResults;
        }
    }
}
