/*
 * View model for one form field. Value is typed as object so it can hold any kind of field value,
 * and the field carries its selectable options and validation rules as lists.
 */
using System;
using System.Collections.Generic;
using System.Web;
using RalvaNix.Application.Models.Forms;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Forms
{
    public class FormFieldViewModel
    {
        public string Id { get; set; }
        public string Type { get; set; }
        public string Label { get; set; }
        public object Value { get; set; }
        public bool Disabled { get; set; }
        public bool Readonly { get; set; }
        public string Placeholder { get; set; }
        public string Tooltip { get; set; }
        public List<OptionModel> Options { get; set; }
        public List<ValidationRuleModel> ValidationRules { get; set; }
    }
}
