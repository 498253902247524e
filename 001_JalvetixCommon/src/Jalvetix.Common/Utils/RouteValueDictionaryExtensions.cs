/*
 * Sets a route value, replacing any existing entry instead of throwing on duplicate keys.
 */
using System.Web.Routing;

namespace Jalvetix.Common.Utils
{
    public static class RouteValueDictionaryExtensions
    {
        public static void SetValue(this RouteValueDictionary values, string key, object value)
        {
            values.Remove(key);
            values.Add(key, value);
        }
    }
}
