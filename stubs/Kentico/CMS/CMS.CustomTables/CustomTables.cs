// Stand-in for Kentico 12 (CMS.CustomTables): custom table items (rows of objects/<ClassName>.json), created as the generated
// item class registered for the class name.
using System;
using System.Collections.Generic;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.CustomTables
{
    public class CustomTableItem : AbstractInfo<CustomTableItem>
    {
        private static readonly Dictionary<string, ObjectTypeInfo> typeInfos = new Dictionary<string, ObjectTypeInfo>(StringComparer.OrdinalIgnoreCase);

        public CustomTableItem() { }

        public CustomTableItem(string className) : base(GetTypeInfo(className)) { }

        internal static ObjectTypeInfo GetTypeInfo(string className)
        {
            lock (typeInfos)
            {
                if (!typeInfos.TryGetValue(className, out var ti))
                    typeInfos[className] = ti = new ObjectTypeInfo(typeof(CustomTableItemProvider), "customtableitem." + className.ToLowerInvariant(), className, "ItemID", "ItemModifiedWhen", "ItemGUID", null, null, null, null, null, null);
                return ti;
            }
        }

        public static CustomTableItem New(string className)
        {
            var type = ClassTypeRegistry.Find(className, typeof(CustomTableItem));
            var item = type != null ? (CustomTableItem)Activator.CreateInstance(type) : new CustomTableItem(className);
            if (item.TypeInfo == null) item.TypeInfo = GetTypeInfo(className);
            return item;
        }

        public string ClassName => TypeInfo?.ObjectClassName;
        public int ItemID { get => GetIntegerValue("ItemID", 0); set => SetValue("ItemID", value); }
        public Guid ItemGUID { get => GetGuidValue("ItemGUID", Guid.Empty); set => SetValue("ItemGUID", value); }
        public int ItemOrder { get => GetIntegerValue("ItemOrder", 0); set => SetValue("ItemOrder", value); }
        public DateTime ItemCreatedWhen { get => GetDateTimeValue("ItemCreatedWhen", DateTimeHelper.ZERO_TIME); set => SetValue("ItemCreatedWhen", value); }
        public DateTime ItemModifiedWhen { get => GetDateTimeValue("ItemModifiedWhen", DateTimeHelper.ZERO_TIME); set => SetValue("ItemModifiedWhen", value); }

        protected override void SetObject()
        {
            if (ItemID <= 0 && GetValue("ItemCreatedWhen") == null) ItemCreatedWhen = DateTime.Now;
            base.SetObject();
        }
    }

    public static class CustomTableItemProvider
    {
        public static ObjectQuery<CustomTableItem> GetItems(string className) => new ObjectQuery<CustomTableItem>(className, () => CustomTableItem.New(className));

        public static ObjectQuery<TItem> GetItems<TItem>() where TItem : CustomTableItem, new()
        {
            var className = new TItem().ClassName;
            return new ObjectQuery<TItem>(className, () => new TItem());
        }

        public static CustomTableItem GetItem(int itemId, string className) => itemId <= 0 ? null : GetItems(className).WhereEquals("ItemID", itemId).FirstObject;

        public static TItem GetItem<TItem>(int itemId) where TItem : CustomTableItem, new() => itemId <= 0 ? null : GetItems<TItem>().WhereEquals("ItemID", itemId).FirstObject;

        public static void SetItem(CustomTableItem item) => item.Update();

        public static void DeleteItem(CustomTableItem item) => item.Delete();
    }
}
