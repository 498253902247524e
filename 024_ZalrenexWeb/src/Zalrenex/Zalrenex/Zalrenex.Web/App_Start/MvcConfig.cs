/*
 * Registers PreferredCultureAttribute as a global filter so it runs after every MVC action.
 */
using Zalrenex.Web.Attributes;
using System.Web.Mvc;

namespace Zalrenex.Web.App_Start
{
    public class MvcConfig
    {
        public static void Register()
        {
            GlobalFilters.Filters.Add(new PreferredCultureAttribute());
        }
    }
}
