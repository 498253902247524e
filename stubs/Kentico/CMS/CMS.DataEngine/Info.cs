// Stand-in for Kentico 12 (CMS.DataEngine): info objects (a row of column values), their type info and providers over the in-memory tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using CMS.Base;
using CMS.Helpers;

namespace CMS.DataEngine
{
    public abstract class BaseInfo
    {
        internal Dictionary<string, object> Data = StandInData.NewRow();

        public virtual ObjectTypeInfo TypeInfo { get; protected set; }

        public virtual List<string> ColumnNames => Data.Keys.ToList();

        public GeneralizedInfo Generalized => new GeneralizedInfo(this);

        public virtual object GetValue(string columnName)
        {
            return Data.TryGetValue(columnName, out var v) && !(v is DBNull) ? v : null;
        }

        public virtual bool SetValue(string columnName, object value)
        {
            Data[columnName] = value is DBNull ? null : value;
            return true;
        }

        protected bool SetValue(string columnName, object value, object defaultValue)
        {
            return SetValue(columnName, Equals(value, defaultValue) ? null : value);
        }

        public virtual bool ContainsColumn(string columnName) => Data.ContainsKey(columnName);

        public string GetStringValue(string columnName, string defaultValue) => ValidationHelper.GetString(GetValue(columnName), defaultValue);
        public int GetIntegerValue(string columnName, int defaultValue) => ValidationHelper.GetInteger(GetValue(columnName), defaultValue);
        public bool GetBooleanValue(string columnName, bool defaultValue) => ValidationHelper.GetBoolean(GetValue(columnName), defaultValue);
        public Guid GetGuidValue(string columnName, Guid defaultValue) => ValidationHelper.GetGuid(GetValue(columnName), defaultValue);
        public DateTime GetDateTimeValue(string columnName, DateTime defaultValue) => ValidationHelper.GetDateTime(GetValue(columnName), defaultValue);
        public double GetDoubleValue(string columnName, double defaultValue) => ValidationHelper.GetDouble(GetValue(columnName), defaultValue);

        /// <summary>
        /// Insert and Update both run the same store logic, which inserts or updates depending on
        /// whether a row with the object's ID already exists, not on which of the two methods was
        /// called.
        /// </summary>
        public virtual void Insert() => SetObject();
        public virtual void Update() => SetObject();
        public virtual void Delete() => DeleteObject();

        protected virtual void SetObject() => InfoStore.Set(this);
        protected virtual void DeleteObject() => InfoStore.Delete(this);

        internal virtual void LoadData(IDictionary<string, object> row) => Data = StandInData.NewRow(row);

        protected void LoadData(DataRow row)
        {
            if (row == null) return;
            foreach (DataColumn c in row.Table.Columns) Data[c.ColumnName] = row[c] is DBNull ? null : row[c];
        }
    }

    public abstract class AbstractInfoBase<TInfo> : BaseInfo where TInfo : AbstractInfoBase<TInfo>, new()
    {
        protected AbstractInfoBase() { }
        protected AbstractInfoBase(ObjectTypeInfo typeInfo) { TypeInfo = typeInfo; }
        protected AbstractInfoBase(ObjectTypeInfo typeInfo, DataRow dr) : this(typeInfo) { LoadData(dr); }
        /// <summary>
        /// Nothing is read from the serialization info here, so the object gets none of its
        /// serialized column values, unlike Kentico's deserializing constructor.
        /// </summary>
        protected AbstractInfoBase(SerializationInfo info, StreamingContext context, params ObjectTypeInfo[] typeInfos) : this(typeInfos.FirstOrDefault()) { }
    }

    public abstract class AbstractInfo<TInfo> : AbstractInfoBase<TInfo> where TInfo : AbstractInfoBase<TInfo>, new()
    {
        protected AbstractInfo() { }
        protected AbstractInfo(ObjectTypeInfo typeInfo) : base(typeInfo) { }
        protected AbstractInfo(ObjectTypeInfo typeInfo, DataRow dr) : base(typeInfo, dr) { }
        protected AbstractInfo(SerializationInfo info, StreamingContext context, params ObjectTypeInfo[] typeInfos) : base(info, context, typeInfos) { }
    }

    public class GeneralizedInfo
    {
        private readonly BaseInfo info;
        internal GeneralizedInfo(BaseInfo info) { this.info = info; }
        public BaseInfo MainObject => info;
        public string ObjectType => info.TypeInfo?.ObjectType;
        public int ObjectID => ValidationHelper.GetInteger(info.GetValue(info.TypeInfo?.IDColumn ?? ""), 0);
        public Guid ObjectGUID => ValidationHelper.GetGuid(info.GetValue(info.TypeInfo?.GUIDColumn ?? ""), Guid.Empty);
        public string ObjectCodeName => ValidationHelper.GetString(info.GetValue(info.TypeInfo?.CodeNameColumn ?? ""), "");
        public string ObjectDisplayName => ValidationHelper.GetString(info.GetValue(info.TypeInfo?.DisplayNameColumn ?? info.TypeInfo?.CodeNameColumn ?? ""), "");
        public int ObjectSiteID => ValidationHelper.GetInteger(info.GetValue(info.TypeInfo?.SiteIDColumn ?? ""), 0);
        public object GetValue(string columnName) => info.GetValue(columnName);
        public bool SetValue(string columnName, object value) => info.SetValue(columnName, value);
    }

    public class ObjectTypeInfo
    {
        public ObjectTypeInfo(Type providerType, string objectType, string objectClassName, string idColumn, string timeStampColumn, string guidColumn,
            string codeNameColumn, string displayNameColumn, string binaryColumn, string siteIDColumn, string parentIDColumn, string parentObjectType)
        {
            ProviderType = providerType;
            ObjectType = objectType;
            ObjectClassName = objectClassName;
            IDColumn = idColumn;
            TimeStampColumn = None(timeStampColumn);
            GUIDColumn = None(guidColumn);
            CodeNameColumn = None(codeNameColumn);
            DisplayNameColumn = None(displayNameColumn);
            BinaryColumn = None(binaryColumn);
            SiteIDColumn = None(siteIDColumn);
            ParentIDColumn = None(parentIDColumn);
            ParentObjectType = None(parentObjectType);
        }

        public const string COLUMN_NAME_UNKNOWN = "##NONE##";
        /// <summary>
        /// Empty names and COLUMN_NAME_UNKNOWN become null here, whereas Kentico keeps
        /// COLUMN_NAME_UNKNOWN in these properties, so a check such as GUIDColumn !=
        /// COLUMN_NAME_UNKNOWN is true in this stub even for a type without that column.
        /// </summary>
        private static string None(string c) => string.IsNullOrEmpty(c) || c == COLUMN_NAME_UNKNOWN ? null : c;

        public Type ProviderType { get; }
        public string ObjectType { get; }
        public string ObjectClassName { get; set; }
        public string IDColumn { get; }
        public string TimeStampColumn { get; }
        public string GUIDColumn { get; }
        public string CodeNameColumn { get; }
        public string DisplayNameColumn { get; }
        public string BinaryColumn { get; }
        public string SiteIDColumn { get; }
        public string ParentIDColumn { get; }
        public string ParentObjectType { get; }
        public string ModuleName { get; set; }
        public bool TouchCacheDependencies { get; set; }
        public string OrderColumn { get; set; }
        public List<ObjectDependency> DependsOn { get; set; } = new List<ObjectDependency>();
        public ContinuousIntegrationSettings ContinuousIntegrationSettings { get; } = new ContinuousIntegrationSettings();
        public ObjectEvents Events { get; } = new ObjectEvents();
    }

    public class ContinuousIntegrationSettings
    {
        public bool Enabled { get; set; }
    }

    public class ObjectDependency
    {
        public ObjectDependency(string dependencyColumn, string dependencyObjectType, ObjectDependencyEnum dependencyType = ObjectDependencyEnum.NotRequired)
        {
            DependencyColumn = dependencyColumn;
            DependencyObjectType = dependencyObjectType;
            DependencyType = dependencyType;
        }

        public string DependencyColumn { get; }
        public string DependencyObjectType { get; }
        public ObjectDependencyEnum DependencyType { get; }
    }

    public enum ObjectDependencyEnum { NotRequired, Required, RequiredHasDefault, Binding }

    public class ObjectEventArgs : CMSEventArgs
    {
        public BaseInfo Object { get; set; }
    }

    public class ObjectEvents
    {
        public AdvancedHandler<ObjectEventArgs> Insert { get; } = new AdvancedHandler<ObjectEventArgs>();
        public AdvancedHandler<ObjectEventArgs> Update { get; } = new AdvancedHandler<ObjectEventArgs>();
        public AdvancedHandler<ObjectEventArgs> Delete { get; } = new AdvancedHandler<ObjectEventArgs>();
    }

    internal static class InfoStore
    {
        public static IEnumerable<Dictionary<string, object>> Rows(ObjectTypeInfo ti) => StandInData.Table(ti.ObjectClassName);

        public static void Set(BaseInfo info)
        {
            var ti = info.TypeInfo;
            var table = StandInData.Table(ti.ObjectClassName);
            var args = new ObjectEventArgs { Object = info };
            bool insert;
            lock (StandInData.Sync)
            {
                var id = ValidationHelper.GetInteger(info.GetValue(ti.IDColumn), 0);
                var index = id > 0 ? table.FindIndex(r => ValidationHelper.GetInteger(r.TryGetValue(ti.IDColumn, out var v) ? v : null, 0) == id) : -1;
                insert = index < 0;
                var handler = insert ? ti.Events.Insert : ti.Events.Update;
                handler.RaiseBefore(info, args);
                if (insert && id <= 0) info.SetValue(ti.IDColumn, StandInData.NextId(table, ti.IDColumn));
                if (ti.GUIDColumn != null && ValidationHelper.GetGuid(info.GetValue(ti.GUIDColumn), Guid.Empty) == Guid.Empty) info.SetValue(ti.GUIDColumn, Guid.NewGuid());
                if (ti.TimeStampColumn != null) info.SetValue(ti.TimeStampColumn, DateTime.Now);
                if (ti.CodeNameColumn != null && info.GetValue(ti.CodeNameColumn) as string == InfoHelper.CODENAME_AUTOMATIC)
                {
                    var name = InfoHelper.CodeName(ValidationHelper.GetString(info.GetValue(ti.DisplayNameColumn ?? ti.CodeNameColumn), ""));
                    var unique = name;
                    for (var i = 1; table.Any(r => string.Equals(r.TryGetValue(ti.CodeNameColumn, out var v) ? v as string : null, unique, StringComparison.OrdinalIgnoreCase)); i++) unique = name + "_" + i;
                    info.SetValue(ti.CodeNameColumn, unique);
                }
                var row = StandInData.NewRow(info.Data);
                if (insert) table.Add(row); else table[index] = row;
            }
            Touch(info);
            (insert ? ti.Events.Insert : ti.Events.Update).RaiseAfter(info, args);
        }

        /// <summary>
        /// Only the object's own row is removed; children, bindings and other objects listed as
        /// depending on it stay in their tables, unlike Kentico's delete, which also processes
        /// dependent objects.
        /// </summary>
        public static void Delete(BaseInfo info)
        {
            if (info == null) return;
            var ti = info.TypeInfo;
            var args = new ObjectEventArgs { Object = info };
            ti.Events.Delete.RaiseBefore(info, args);
            var id = ValidationHelper.GetInteger(info.GetValue(ti.IDColumn), 0);
            lock (StandInData.Sync) StandInData.Table(ti.ObjectClassName).RemoveAll(r => ValidationHelper.GetInteger(r.TryGetValue(ti.IDColumn, out var v) ? v : null, 0) == id);
            Touch(info);
            ti.Events.Delete.RaiseAfter(info, args);
        }

        private static void Touch(BaseInfo info)
        {
            var ti = info.TypeInfo;
            var g = info.Generalized;
            foreach (var type in new[] { ti.ObjectType, ti.ObjectClassName }.Where(t => t != null).Select(t => t.ToLowerInvariant()).Distinct())
            {
                CacheHelper.TouchKey(type + "|all");
                CacheHelper.TouchKey(type + "|byid|" + g.ObjectID);
                if (ti.GUIDColumn != null) CacheHelper.TouchKey(type + "|byguid|" + g.ObjectGUID);
                if (ti.CodeNameColumn != null) CacheHelper.TouchKey(type + "|byname|" + g.ObjectCodeName.ToLowerInvariant());
            }
        }
    }

    public abstract class AbstractInfoProvider<TInfo, TProvider>
        where TInfo : AbstractInfoBase<TInfo>, new()
        where TProvider : AbstractInfoProvider<TInfo, TProvider>, new()
    {
        private static TProvider mProviderObject;
        private readonly ObjectTypeInfo typeInfo;

        protected AbstractInfoProvider() { }

        /// <summary>
        /// hashtableSettings is ignored and this stub keeps no provider hashtables, so each lookup
        /// below queries the rows and the useHashtable arguments have no effect.
        /// </summary>
        protected AbstractInfoProvider(ObjectTypeInfo typeInfo, object hashtableSettings = null)
        {
            this.typeInfo = typeInfo;
        }

        public static TProvider ProviderObject
        {
            get { return mProviderObject ?? (mProviderObject = new TProvider()); }
            set { mProviderObject = value; }
        }

        protected ObjectTypeInfo TypeInfo => typeInfo ?? new TInfo().TypeInfo;

        public virtual ObjectQuery<TInfo> GetObjectQuery(bool checkLicense = true)
        {
            var ti = TypeInfo;
            return new ObjectQuery<TInfo>(ti.ObjectClassName, () => new TInfo());
        }

        public virtual TInfo GetInfoById(int id, bool useHashtable = true)
        {
            return id <= 0 ? null : GetObjectQuery().WhereEquals(TypeInfo.IDColumn, id).FirstObject;
        }

        public virtual TInfo GetInfoByGuid(Guid guid, bool useHashtable = true)
        {
            return TypeInfo.GUIDColumn == null ? null : GetObjectQuery().WhereEquals(TypeInfo.GUIDColumn, guid).FirstObject;
        }

        public virtual TInfo GetInfoByCodeName(string codeName, bool useHashtable = true)
        {
            return TypeInfo.CodeNameColumn == null || codeName == null ? null : GetObjectQuery().WhereEquals(TypeInfo.CodeNameColumn, codeName).FirstObject;
        }

        public virtual void SetInfo(TInfo info)
        {
            if (info == null) throw new ArgumentNullException(nameof(info));
            InfoStore.Set(info);
        }

        public virtual void DeleteInfo(TInfo info)
        {
            InfoStore.Delete(info);
        }
    }
}
