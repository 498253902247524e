/*
 * Caches, per info type, the ObjectTypeInfo held in its public static TYPEINFO field, fetched by
 * reflection on first request. RegisterClassTypeInfo can supply one instead if it runs before that
 * request.
 */
namespace RalvaNix.Infrastructure.Kentico
{
    using System;
    using System.Collections.Concurrent;
    using System.Reflection;
    using CMS.DataEngine;

    public static class ObjectTypeInfoCache
    {
        private static ConcurrentDictionary<Type, ObjectTypeInfo> objectTypes = new ConcurrentDictionary<Type, ObjectTypeInfo>();

        public static ObjectTypeInfo GetObjectTypeInfo<TInfo>()
        {
            var t = typeof(TInfo);

            return objectTypes.GetOrAdd(t, l =>
            {
                return (ObjectTypeInfo) l.InvokeMember("TYPEINFO", BindingFlags.GetField | BindingFlags.Static | BindingFlags.Public, null, null, null);
            });
        }

        public static void RegisterClassTypeInfo<TInfo>(ObjectTypeInfo objectTypeInfo)
        {
            var t = typeof(TInfo);

            // TryAdd never replaces a stored entry, so later registrations have no effect.
            objectTypes.TryAdd(t, objectTypeInfo);
        }
    }
}
