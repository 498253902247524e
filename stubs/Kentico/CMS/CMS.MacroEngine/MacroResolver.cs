// Stand-in for Kentico 12 (CMS.MacroEngine): resolves localization macros {$resource.key$} in the resolver's culture and
// data macros {%Name%} / {%Name.Column%} from the resolver's named data (info objects, objects with properties, values)
// or from the columns of its anonymous data;
// a macro's signature part (|(...)) is ignored and an unknown name resolves to an empty text.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.Localization;
using CMS.SiteProvider;

namespace CMS.MacroEngine
{
    public class MacroResolver
    {
        private static readonly Regex Localization = new Regex(@"\{\$\s*(.+?)\s*\$\}", RegexOptions.Compiled);
        private static readonly Regex Data = new Regex(@"\{%\s*(.+?)\s*(\|\(.*?)?%\}", RegexOptions.Compiled | RegexOptions.Singleline);
        private readonly Dictionary<string, object> data = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly List<BaseInfo> anonymous = new List<BaseInfo>();

        public string Culture { get; set; }

        public static MacroResolver GetInstance()
        {
            var r = new MacroResolver();
            r.SetNamedSourceData("CurrentSite", SiteContext.CurrentSite);
            return r;
        }

        public static string Resolve(string inputText) => GetInstance().ResolveMacros(inputText);

        public void SetNamedSourceData(string name, object value) => data[name] = value;

        public void SetAnonymousSourceData(params BaseInfo[] objects) => anonymous.AddRange(objects);

        public string ResolveMacros(string inputText)
        {
            if (string.IsNullOrEmpty(inputText)) return inputText;
            var culture = Culture ?? LocalizationContext.PreferredCultureCode;
            var text = Data.Replace(inputText, m => Convert.ToString(Value(m.Groups[1].Value), System.Globalization.CultureInfo.InvariantCulture));
            return Localization.Replace(text, m => ResHelper.GetString(m.Groups[1].Value, culture));
        }

        private object Value(string expression)
        {
            var parts = expression.Split('.');
            if (!data.TryGetValue(parts[0], out var value))
            {
                var source = anonymous.Find(o => o.ContainsColumn(parts[0]));
                if (source == null) return "";
                value = source.GetValue(parts[0]);
            }
            for (var i = 1; i < parts.Length && value != null; i++)
                value = value is BaseInfo info ? info.GetValue(parts[i]) : value.GetType().GetProperty(parts[i])?.GetValue(value);
            return value ?? "";
        }
    }
}
