// Stand-in for Kentico 12 (CMS): the registration attributes the generated and module code carries.
using System;

namespace CMS
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class RegisterModuleAttribute : Attribute
    {
        public RegisterModuleAttribute(Type type) { Type = type; }
        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class RegisterDocumentTypeAttribute : Attribute
    {
        public RegisterDocumentTypeAttribute(string className, Type type) { ClassName = className; Type = type; }
        public string ClassName { get; }
        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class RegisterCustomClassAttribute : Attribute
    {
        public RegisterCustomClassAttribute(string className, Type type) { ClassName = className; Type = type; }
        public string ClassName { get; }
        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class RegisterBizFormItemAttribute : Attribute
    {
        public RegisterBizFormItemAttribute(string className, Type type) { ClassName = className; Type = type; }
        public string ClassName { get; }
        public Type Type { get; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class RegisterObjectTypeAttribute : Attribute
    {
        public RegisterObjectTypeAttribute(Type type, string objectType) { Type = type; ObjectType = objectType; }
        public Type Type { get; }
        public string ObjectType { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class RegisterPropertyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegisterAllPropertiesAttribute : Attribute { }
}
