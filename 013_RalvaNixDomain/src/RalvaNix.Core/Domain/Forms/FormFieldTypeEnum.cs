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
        Phone
    }
}
