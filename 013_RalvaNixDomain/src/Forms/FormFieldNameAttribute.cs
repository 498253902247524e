/*
 * Attribute that stores a field name string, given in the constructor.
 */
using System;

namespace RalvaNix.Domain.Forms
{
    public class FormFieldNameAttribute : Attribute
    {
        public FormFieldNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
    }
}
