/*
 * Describes one form field: its identifier, type, label, value, state flags, placeholder, tooltip,
 * default country, options and validation rules. FormFieldTypes lists the type strings defined for
 * fields.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Forms
{
    public class FormFieldModel
    {
        public string Id { get; set; }

        public string Type { get; set; }

        public string Label { get; set; }

        /// <summary>
        /// Typed as object, so a value type stored here is boxed, and readers must cast it back to
        /// its real type.
        /// </summary>
        public object Value { get; set; }

        public bool Disabled { get; set; }

        public bool Readonly { get; set; }

        public string Placeholder { get; set; }

        public string Tooltip { get; set; }

        public string DefaultCountry { get; set; }

        public List<OptionModel> Options { get; set; }

        public List<ValidationRuleModel> ValidationRules { get; set; }
    }

    /// <summary>
    /// String constants for the field Type property. Because they are const, their values are
    /// compiled into the code that uses them, so changing one means recompiling that code.
    /// </summary>
    public class FormFieldTypes
    {
        public const string TextBoxType = "text";
        public const string TextAreaType = "textarea";
        public const string DropDownListType = "select";
        public const string CheckBoxType = "checkbox-single";
        public const string MultipleCheckBoxType = "checkbox-multiple";
        public const string RadioButtonListType = "radio";
        public const string DatepickerType = "datepicker";
        public const string LabelType = "label";
        public const string PhoneType = "phone-number";
    }
}
