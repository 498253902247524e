/*
 * Maps each info type to the string in its public static OBJECT_TYPE field. The value is read by
 * reflection on first lookup and kept for the life of the process, unless a name was registered
 * for that type first.
 */
namespace RalvaNix.Infrastructure.Kentico
{
    using System;
    using System.Collections.Concurrent;
    using System.Reflection;
    using CMS.DataEngine;

    public static class ClassTypeInfoCache
    {
        private static ConcurrentDictionary<Type, string> classTypes = new ConcurrentDictionary<Type, string>();

        public static string GetClassTypeClassName<TInfo>()
        {
            var t = typeof(TInfo);

            return classTypes.GetOrAdd(t, l =>
            {
                return (string) l.InvokeMember("OBJECT_TYPE", BindingFlags.GetField | BindingFlags.Static | BindingFlags.Public, null, null, null);
            });
        }

        public static void RegisterClassTypeClassName<TInfo>(string className)
        {
            var t = typeof(TInfo);

            // TryAdd keeps an existing entry, so a registration made after the first lookup is
            // ignored.
            classTypes.TryAdd(t, className);
        }
    }
}
