/*
 * Lists the kinds of form fields, with extra names that map onto the same values.
 */
namespace RalvaNix.Domain.Forms
{
    public enum FormFieldTypeEnum
    {
        TextBox,
        TextArea,
        CheckBox,
        MultipleCheckBox,
        DropDownList,
        RadioButtonList,
        DatePicker,
        Label,
        Phone,
        /// <summary>
        /// Each alias below shares its target's numeric value, so both names compare equal and
        /// parse to the same member.
        /// </summary>
        Text = TextBox,
        Textarea = TextArea,
        Checkbox = CheckBox,
        CheckBoxes = MultipleCheckBox,
        CheckboxMultiple = MultipleCheckBox,
        MultiCheckbox = MultipleCheckBox,
        CheckboxGroup = MultipleCheckBox,
        DropDown = DropDownList,
        Dropdown = DropDownList,
        Select = DropDownList,
        RadioButtons = RadioButtonList,
        MultiChoice = RadioButtonList,
        Date = DatePicker,
        DateTime = DatePicker,
        /// <summary>
        /// Set explicitly to Phone + 1 (9), so it gets its own value rather than an alias's.
        /// </summary>
        AgreementCheckbox = Phone + 1
    }
}
