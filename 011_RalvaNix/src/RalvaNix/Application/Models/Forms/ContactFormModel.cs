/*
 * Carries the settings a contact form needs: localized strings, an API address, validation rules,
 * a birthday date format, subject-dependent optional fields, the subject options and an image.
 */
using System.Collections.Generic;
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Forms
{
    public class ContactFormModel
    {
        public Dictionary<string, string> Localization { get; set; }

        public string Api { get; set; }

        /// <summary>
        /// Each string key maps to its own sequence of rules, so one key can have several rules.
        /// </summary>
        public Dictionary<string, IEnumerable<ValidationRuleModel>> FormValidationRules { get; set; }

        public DateTimeFormat Birthday { get; set; }

        public List<string> OptionalFieldsBySubjectValue { get; set; }

        public IEnumerable<OptionModel> SubjectOptions { get; set; }

        public ResponsiveImageModel Image { get; set; }

    }
}
