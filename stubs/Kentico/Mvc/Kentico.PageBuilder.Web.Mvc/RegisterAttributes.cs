// Stand-in for Kentico 12 (Kentico.PageBuilder.Web.Mvc): the assembly-level registrations of widgets, sections and page templates.
using System;

namespace Kentico.PageBuilder.Web.Mvc
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RegisterWidgetAttribute : Attribute
    {
        public RegisterWidgetAttribute(string identifier, Type controllerType, string name)
        {
            Identifier = identifier;
            ControllerType = controllerType;
            Name = name;
        }

        public string Identifier { get; }
        public Type ControllerType { get; }
        public string Name { get; }
        public string Description { get; set; }
        public string IconClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RegisterSectionAttribute : Attribute
    {
        public RegisterSectionAttribute(string identifier, string name)
        {
            Identifier = identifier;
            Name = name;
        }

        public string Identifier { get; }
        public string Name { get; }
        public string Description { get; set; }
        public string IconClass { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class RegisterPageTemplateAttribute : Attribute
    {
        public RegisterPageTemplateAttribute(string identifier, string name)
        {
            Identifier = identifier;
            Name = name;
        }

        public string Identifier { get; }
        public string Name { get; }
        public string Description { get; set; }
        public string IconClass { get; set; }
    }
}
