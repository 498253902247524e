/*
 * Attribute that stores a form name string passed to its constructor.
 */
using System;

namespace RalvaNix.Domain.Forms
{
    public class FormNameAttribute : Attribute
    {
        public FormNameAttribute(string name)
        {
            this.Name = name;
        }

        public string Name { get; set; }
    }
}
