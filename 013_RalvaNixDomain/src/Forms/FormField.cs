/*
 * Describes one form input: the texts shown with it, its default value, state flags, type, choices
 * and validation rules. Form.GetField matches Name exactly, so case and spelling must agree with
 * the nameof strings the typed forms pass. Options and ValidationRules start null, and nothing
 * here creates them.
 */
using RalvaNix.Domain.Forms;
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Forms
{
    public class FormField
    {
        public string Name { get; set; }

        public string Label { get; set; }

        public string ExplanationText { get; set; }

        public string Placeholder { get; set; }

        public string Description { get; set; }

        public string ErrorMessage { get; set; }

        public object DefaultValue { get; set; }

        public bool IsRequired { get; set; }

        public bool IsDisabled { get; set; }

        public bool IsReadonly { get; set; }

        public bool IsVisible { get; set; }

        public string ConsentName { get; set; }

        public bool IsConsentAgreement { get; set; }

        public int Length { get; set; }

        public FormFieldTypeEnum Type { get; set; }

        public List<FormFieldOption> Options { get; set; }

        public List<ValidationRule> ValidationRules { get; set; }
    }
}
