// Stand-in for Kentico 12 (Kentico.Forms.Web.Mvc): form components (property editors) with their properties, the selector base,
// and the built-in component identifiers.
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using CMS.DataEngine;

namespace Kentico.Forms.Web.Mvc
{
    public abstract class FormComponentProperties
    {
        protected FormComponentProperties(string dataType, int size = -1)
        {
            DataType = dataType;
            Size = size;
        }

        public string DataType { get; }
        public int Size { get; }
        public bool Required { get; set; }
    }

    public abstract class FormComponentProperties<TValue> : FormComponentProperties
    {
        protected FormComponentProperties(string dataType, int size = -1) : base(dataType, size) { }

        public abstract TValue DefaultValue { get; set; }
    }

    public abstract class FormComponent
    {
        public FormComponentProperties BaseProperties { get; private set; }

        public virtual bool CustomAutopostHandling => false;

        public virtual void LoadProperties(FormComponentProperties properties) => BaseProperties = properties;
    }

    public abstract class FormComponent<TProperties, TValue> : FormComponent, IValidatableObject where TProperties : FormComponentProperties<TValue>, new()
    {
        protected FormComponent() { LoadProperties(new TProperties()); }

        public TProperties Properties => (TProperties)BaseProperties;

        public abstract TValue GetValue();

        public abstract void SetValue(TValue value);

        public virtual IEnumerable<ValidationResult> Validate(ValidationContext validationContext) => new List<ValidationResult>();
    }

    public class SelectorProperties : FormComponentProperties<string>
    {
        public SelectorProperties() : base(FieldDataType.Text, 200) { }

        public override string DefaultValue { get; set; }
    }

    public abstract class SelectorFormComponent<TProperties> : FormComponent<TProperties, string> where TProperties : SelectorProperties, new()
    {
        [BindableProperty]
        public string SelectedValue { get; set; }

        public IEnumerable<SelectListItem> Items => GetItems();

        protected abstract IEnumerable<SelectListItem> GetItems();

        public override string GetValue() => SelectedValue;

        public override void SetValue(string value) => SelectedValue = value;
    }

    public static class FormFieldDataTypes
    {
        public const string GUID = FieldDataType.Guid;
        public const string LONGTEXT = FieldDataType.LongText;
        public const string INTEGER = FieldDataType.Integer;
    }

    public static class TextInputComponent { public const string IDENTIFIER = "Kentico.TextInput"; }

    public static class TextAreaComponent { public const string IDENTIFIER = "Kentico.TextArea"; }

    public static class CheckBoxComponent { public const string IDENTIFIER = "Kentico.CheckBox"; }

    public static class DropDownComponent { public const string IDENTIFIER = "Kentico.DropDown"; }
}
