// Stand-in for Kentico 12 (CMS.DataEngine): data classes, their columns, and the generated class for a class name
// (found from the [assembly: Register*] attributes and the CLASS_NAME constants of the loaded assemblies).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CMS.Helpers;

namespace CMS.DataEngine
{
    public static class ClassTypeRegistry
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();

        public static Type Find(string className, Type baseType)
        {
            Scan();
            lock (types) return className != null && types.TryGetValue(className, out var t) && baseType.IsAssignableFrom(t) ? t : null;
        }

        public static IEnumerable<KeyValuePair<string, Type>> All()
        {
            Scan();
            lock (types) return types.ToList();
        }

        public static void Register(string className, Type type)
        {
            lock (types) types[className] = type;
        }

        private static void Scan()
        {
            var own = typeof(ClassTypeRegistry).Assembly.GetName().Name;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                lock (types)
                {
                    if (!scanned.Add(asm) || asm.IsDynamic || !asm.GetReferencedAssemblies().Any(a => a.Name == own)) continue;
                    Type[] all;
                    try { all = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { all = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in all.Where(t => !t.IsAbstract && typeof(BaseInfo).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null))
                    {
                        var f = t.GetField("CLASS_NAME", BindingFlags.Public | BindingFlags.Static);
                        if (f != null && f.IsLiteral && f.GetValue(null) is string name && !types.ContainsKey(name)) types[name] = t;
                    }
                    foreach (var a in asm.GetCustomAttributes())
                    {
                        if (a is RegisterDocumentTypeAttribute d) types[d.ClassName] = d.Type;
                        else if (a is RegisterCustomClassAttribute c) types[c.ClassName] = c.Type;
                        else if (a is RegisterBizFormItemAttribute b) types[b.ClassName] = b.Type;
                    }
                }
            }
        }
    }

    public class DataClassInfo : AbstractInfo<DataClassInfo>
    {
        public const string OBJECT_TYPE = "cms.class";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(null, OBJECT_TYPE, "CMS.Class", "ClassID", null, "ClassGUID", "ClassName", "ClassDisplayName", null, null, null, null);

        public DataClassInfo() : base(TYPEINFO) { }

        public int ClassID { get => ValidationHelper.GetInteger(GetValue("ClassID"), 0); set => SetValue("ClassID", value); }
        public string ClassName { get => ValidationHelper.GetString(GetValue("ClassName"), ""); set => SetValue("ClassName", value); }
        public string ClassDisplayName { get => ValidationHelper.GetString(GetValue("ClassDisplayName"), ClassName); set => SetValue("ClassDisplayName", value); }
        /// <summary>
        /// Derived from the class name in this stub. Kentico stores ClassTableName as its own
        /// column, which need not match.
        /// </summary>
        public string ClassTableName => ClassName.Replace('.', '_');
        public bool ClassIsDocumentType { get => ValidationHelper.GetBoolean(GetValue("ClassIsDocumentType"), false); set => SetValue("ClassIsDocumentType", value); }
        public bool ClassIsCustomTable { get => ValidationHelper.GetBoolean(GetValue("ClassIsCustomTable"), false); set => SetValue("ClassIsCustomTable", value); }
        public bool ClassIsContentOnly { get => ValidationHelper.GetBoolean(GetValue("ClassIsContentOnly"), ClassIsDocumentType); set => SetValue("ClassIsContentOnly", value); }
        public int ClassInheritsFromClassID { get => ValidationHelper.GetInteger(GetValue("ClassInheritsFromClassID"), 0); set => SetValue("ClassInheritsFromClassID", value); }
    }

    public static class DataClassInfoProvider
    {
        public static DataClassInfo GetDataClassInfo(string className) => GetClasses().FirstOrDefault(c => string.Equals(c.ClassName, className, StringComparison.OrdinalIgnoreCase));

        public static DataClassInfo GetDataClassInfo(int classId) => classId <= 0 ? null : GetClasses().FirstOrDefault(c => c.ClassID == classId);

        public static List<DataClassInfo> GetClasses()
        {
            StandInData.EnsureLoaded();
            var rows = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
            lock (StandInData.Sync)
            {
                foreach (var r in StandInData.Table("CMS.Class")) rows[(string)r["ClassName"]] = StandInData.NewRow(r);
                foreach (var n in StandInData.Nodes) Add(rows, (string)n.Node["ClassName"], "ClassIsDocumentType");
                foreach (var t in StandInData.Tables.Where(t => t.Key != "CMS.Class" && !t.Key.StartsWith("CMS.") && !t.Key.StartsWith("Media.")))
                    Add(rows, t.Key, ClassTypeRegistry.Find(t.Key, typeof(CustomTables.CustomTableItem)) != null ? "ClassIsCustomTable" : null);
            }
            foreach (var t in ClassTypeRegistry.All())
                Add(rows, t.Key, typeof(DocumentEngine.TreeNode).IsAssignableFrom(t.Value) ? "ClassIsDocumentType" : typeof(CustomTables.CustomTableItem).IsAssignableFrom(t.Value) ? "ClassIsCustomTable" : null);
            var id = rows.Values.Select(r => ValidationHelper.GetInteger(r.TryGetValue("ClassID", out var v) ? v : null, 0)).DefaultIfEmpty(0).Max();
            foreach (var r in rows.OrderBy(r => r.Key, StringComparer.OrdinalIgnoreCase).Select(r => r.Value).Where(r => !r.ContainsKey("ClassID"))) r["ClassID"] = ++id;
            foreach (var r in rows.Values.Where(r => r.TryGetValue("ClassInherits", out var b) && b != null))
                r["ClassInheritsFromClassID"] = rows.TryGetValue((string)r["ClassInherits"], out var p) ? p["ClassID"] : 0;
            return rows.Values.Select(r => { var c = new DataClassInfo(); c.LoadData(r); return c; }).ToList();
        }

        private static void Add(Dictionary<string, Dictionary<string, object>> rows, string className, string flag)
        {
            if (string.IsNullOrEmpty(className) || className == "CMS.Root") return;
            if (!rows.TryGetValue(className, out var r)) rows[className] = r = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["ClassName"] = className };
            if (flag != null && !r.ContainsKey(flag)) r[flag] = true;
        }
    }

    public class ClassStructureInfo
    {
        public static List<string> GetColumns(params string[] classNames)
        {
            var result = new List<string>();
            foreach (var className in classNames)
            {
                var type = ClassTypeRegistry.Find(className, typeof(BaseInfo));
                IEnumerable<string> cols;
                if (type != null)
                    cols = type.GetProperties().Select(p => p.GetCustomAttribute<DatabaseFieldAttribute>() is DatabaseFieldAttribute a ? a.ColumnName ?? p.Name
                        : p.GetCustomAttribute<DatabaseIDFieldAttribute>() != null ? p.Name : null).Where(c => c != null);
                else
                    lock (StandInData.Sync)
                        cols = StandInData.Table(className).SelectMany(r => r.Keys).ToList();
                foreach (var c in cols) if (!result.Contains(c, StringComparer.OrdinalIgnoreCase)) result.Add(c);
            }
            return result;
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DatabaseFieldAttribute : Attribute
    {
        public DatabaseFieldAttribute() { }
        public DatabaseFieldAttribute(string columnName) { ColumnName = columnName; }
        public string ColumnName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class DatabaseIDFieldAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.All)]
    public class SerializationVersionAttribute : Attribute
    {
        public SerializationVersionAttribute(string version) { Version = version; }
        public string Version { get; }
    }

    public static class FieldDataType
    {
        public const string Text = "text";
        public const string LongText = "longtext";
        public const string Integer = "integer";
        public const string Boolean = "boolean";
        public const string Guid = "guid";
        public const string DateTime = "datetime";
        public const string Decimal = "decimal";
    }

    public enum AuthorizationResultEnum { Denied, Allowed, Insignificant }

    public static class InfoHelper
    {
        public const string CODENAME_AUTOMATIC = "##AUTOMATIC##";

        internal static string CodeName(string displayName) => Regex.Replace(displayName ?? "", "[^A-Za-z0-9_.]", "");
    }

    public static class SqlHelper
    {
        public static string EscapeQuotes(string text) => text?.Replace("'", "''");

        /// <summary>
        /// throwException is ignored, and the text only has its quotes doubled. Kentico's helper
        /// also checks the text for unsafe content and can throw.
        /// </summary>
        public static string GetSafeQueryString(string text, bool throwException = true) => EscapeQuotes(text);
    }

    public abstract class Module
    {
        /// <summary>
        /// isInstallable is ignored in this stub. In Kentico it marks the module as installable.
        /// </summary>
        protected Module(string moduleName, bool isInstallable = false)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; }

        protected virtual void OnPreInit() { }
        protected virtual void OnInit() { }

        public void PreInit() => OnPreInit();
        public void Init() => OnInit();
    }
}
