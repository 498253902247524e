// Stand-in for Kentico 12 (Kentico.Forms.Web.Mvc): the attributes that register form components and bind widget properties to them.
using System;

namespace Kentico.Forms.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RegisterFormComponentAttribute : Attribute
    {
        public RegisterFormComponentAttribute(string identifier, Type formComponentType, string name)
        {
            Identifier = identifier;
            FormComponentType = formComponentType;
            Name = name;
        }

        public string Identifier { get; }
        public Type FormComponentType { get; }
        public string Name { get; }
        public string ViewName { get; set; }
        public string Description { get; set; }
        public string IconClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EditingComponentAttribute : Attribute
    {
        public EditingComponentAttribute(string formComponentIdentifier) { FormComponentIdentifier = formComponentIdentifier; }

        public string FormComponentIdentifier { get; }
        public string Label { get; set; }
        public string ExplanationText { get; set; }
        public int Order { get; set; }
        public object DefaultValue { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public sealed class EditingComponentPropertyAttribute : Attribute
    {
        public EditingComponentPropertyAttribute(string propertyName, object propertyValue)
        {
            PropertyName = propertyName;
            PropertyValue = propertyValue;
        }

        public string PropertyName { get; }
        public object PropertyValue { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DefaultValueEditingComponentAttribute : Attribute
    {
        public DefaultValueEditingComponentAttribute(string formComponentIdentifier) { FormComponentIdentifier = formComponentIdentifier; }

        public string FormComponentIdentifier { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class BindablePropertyAttribute : Attribute { }
}
