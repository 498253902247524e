// Stand-in for Kentico 12 (CMS.FormEngine, plus the form builder's validation rule configurations that the project reads
// from here): form definitions with their fields, built from the "FormFields" of a form in objects/CMS.Form.json:
//   [{Name, DataType?, Size?, AllowEmpty?, Visible?, PrimaryKey?, System?, DefaultValue?, Caption?, Description?, ExplanationText?,
//     ValidationErrorMessage?, Settings?: {componentidentifier, Placeholder, Options, ...}, ValidationRules?: [{Identifier, ErrorMessage, ...rule values}],
//     VisibilityCondition?: identifier}]
// Validation rules and the visibility condition are kept as the form builder's XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using CMS.DataEngine;
using CMS.Helpers;
using Newtonsoft.Json.Linq;

namespace CMS.FormEngine
{
    public enum FormFieldPropertyEnum { FieldCaption, FieldDescription, ExplanationText, ValidationErrorMessage }

    public class FormFieldInfo
    {
        private readonly Dictionary<FormFieldPropertyEnum, string> properties = new Dictionary<FormFieldPropertyEnum, string>();

        public string Name { get; set; }
        public string DataType { get; set; } = FieldDataType.Text;
        public int Size { get; set; }
        public bool AllowEmpty { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool PrimaryKey { get; set; }
        public bool System { get; set; }
        public string DefaultValue { get; set; }
        public Hashtable Settings { get; } = new Hashtable(StringComparer.OrdinalIgnoreCase);
        public string ValidationRuleConfigurationsXmlData { get; set; }
        public string VisibilityConditionConfigurationXmlData { get; set; }

        public string GetPropertyValue(FormFieldPropertyEnum property) => properties.TryGetValue(property, out var v) ? v : null;

        internal static FormFieldInfo FromJson(JObject o)
        {
            var f = new FormFieldInfo
            {
                Name = (string)o["Name"],
                DataType = (string)o["DataType"] ?? FieldDataType.Text,
                Size = (int?)o["Size"] ?? 0,
                AllowEmpty = (bool?)o["AllowEmpty"] ?? true,
                Visible = (bool?)o["Visible"] ?? true,
                PrimaryKey = (bool?)o["PrimaryKey"] ?? false,
                System = (bool?)o["System"] ?? false,
                DefaultValue = (string)o["DefaultValue"],
            };
            foreach (var p in new[] { FormFieldPropertyEnum.FieldCaption, FormFieldPropertyEnum.FieldDescription, FormFieldPropertyEnum.ExplanationText, FormFieldPropertyEnum.ValidationErrorMessage })
            {
                var name = p == FormFieldPropertyEnum.FieldCaption ? "Caption" : p == FormFieldPropertyEnum.FieldDescription ? "Description" : p.ToString();
                if (o[name] != null) f.properties[p] = (string)o[name];
            }
            if (o["Settings"] is JObject settings)
                foreach (var s in settings.Properties()) f.Settings[s.Name] = s.Value.Type == JTokenType.String ? (string)s.Value : s.Value.ToString();
            if (o["ValidationRules"] is JArray rules && rules.Count > 0)
                f.ValidationRuleConfigurationsXmlData = string.Concat(rules.OfType<JObject>().Select(r => new XElement("ValidationRuleConfiguration",
                    new XElement("ValidationRuleIdentifier", (string)r["Identifier"]),
                    new XElement("RuleValues", r.Properties().Where(x => x.Name != "Identifier").Select(x => new XElement(x.Name, Convert.ToString(((JValue)x.Value).Value, CultureInfo.InvariantCulture))))).ToString(SaveOptions.DisableFormatting)));
            if (!string.IsNullOrEmpty((string)o["VisibilityCondition"]))
                f.VisibilityConditionConfigurationXmlData = new XElement("VisibilityConditionConfiguration", new XElement("Identifier", (string)o["VisibilityCondition"]), new XElement("Properties")).ToString(SaveOptions.DisableFormatting);
            return f;
        }
    }

    public class FormInfo
    {
        private readonly List<FormFieldInfo> fields;

        public FormInfo(IEnumerable<FormFieldInfo> fields) { this.fields = fields.ToList(); }

        public List<FormFieldInfo> GetFields() => fields.ToList();

        /// <summary>
        /// includeDummyFields has no effect in this stub, whose fields carry no dummy flag, whereas
        /// Kentico uses it to decide whether dummy fields are returned.
        /// </summary>
        public List<FormFieldInfo> GetFields(bool visible, bool invisible, bool includeSystemFields = true, bool onlyPrimaryKeys = false, bool includeDummyFields = true)
        {
            return fields.Where(f => (f.Visible ? visible : invisible) && (includeSystemFields || !f.System) && (!onlyPrimaryKeys || f.PrimaryKey)).ToList();
        }
    }

    public static class FormHelper
    {
        // formName is a form's class name (BizForm.<FormName>), optionally followed by an alternative form name, which falls back to the class's form.
        public static FormInfo GetFormInfo(string formName, bool clone, bool throwOnError = true, bool fullNameCheck = false)
        {
            var row = FindDefinition(formName);
            if (row == null && !fullNameCheck && formName != null && formName.Count(c => c == '.') > 1) row = FindDefinition(formName.Substring(0, formName.LastIndexOf('.')));
            if (row == null)
            {
                if (throwOnError) throw new InvalidOperationException($"The form definition '{formName}' was not found.");
                return null;
            }
            var json = ValidationHelper.GetString(row.TryGetValue("FormFields", out var v) ? v : null, "");
            return new FormInfo(string.IsNullOrWhiteSpace(json) ? new FormFieldInfo[0] : JArray.Parse(json).OfType<JObject>().Select(FormFieldInfo.FromJson));
        }

        internal static string ClassNameOf(IDictionary<string, object> formRow)
        {
            return ValidationHelper.GetString(formRow.TryGetValue("FormClassName", out var c) ? c : null, null) ?? "BizForm." + ValidationHelper.GetString(formRow.TryGetValue("FormName", out var n) ? n : null, "");
        }

        private static Dictionary<string, object> FindDefinition(string className)
        {
            lock (StandInData.Sync) return StandInData.Table("CMS.Form").FirstOrDefault(r => string.Equals(ClassNameOf(r), className, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class ValidationRuleConfigurationCollection
    {
        public ValidationRuleConfigurationCollection(string xml)
        {
            ValidationRuleConfigurations = string.IsNullOrWhiteSpace(xml) ? new List<ValidationRuleConfiguration>()
                : XElement.Parse(xml).Elements("ValidationRuleConfiguration").Select(ValidationRuleConfiguration.FromXml).Where(c => c.ValidationRule != null).ToList();
        }

        public List<ValidationRuleConfiguration> ValidationRuleConfigurations { get; }
    }

    public class ValidationRuleConfiguration
    {
        /// <summary>
        /// Only these four rule identifiers are known here, so a configuration naming any other
        /// rule gets no ValidationRule and the collection constructor drops it, whereas Kentico
        /// builds any registered rule, custom ones included.
        /// </summary>
        private static readonly Dictionary<string, Type> Rules = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            ["Kentico.MaximumLength"] = typeof(MaximumLengthRule),
            ["Kentico.MinimumLength"] = typeof(MinimumLengthRule),
            ["Kentico.Email"] = typeof(EmailRule),
            ["Kentico.RegularExpression"] = typeof(RegularExpressionRule),
        };

        public string Identifier { get; set; }
        public ValidationRule ValidationRule { get; set; }

        internal static ValidationRuleConfiguration FromXml(XElement e)
        {
            var c = new ValidationRuleConfiguration { Identifier = (string)e.Element("ValidationRuleIdentifier") };
            if (c.Identifier == null || !Rules.TryGetValue(c.Identifier, out var type)) return c;
            c.ValidationRule = (ValidationRule)Activator.CreateInstance(type);
            foreach (var v in e.Element("RuleValues")?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var p = type.GetProperty(v.Name.LocalName);
                if (p != null && p.CanWrite) p.SetValue(c.ValidationRule, Convert.ChangeType(v.Value, p.PropertyType, CultureInfo.InvariantCulture));
            }
            return c;
        }
    }

    public abstract class ValidationRule
    {
        public string ErrorMessage { get; set; }
    }

    public class MaximumLengthRule : ValidationRule
    {
        public int MaximumLength { get; set; }
    }

    public class MinimumLengthRule : ValidationRule
    {
        public int MinimumLength { get; set; }
    }

    public class EmailRule : ValidationRule { }

    public class RegularExpressionRule : ValidationRule
    {
        public string RegularExpression { get; set; }
    }
}
