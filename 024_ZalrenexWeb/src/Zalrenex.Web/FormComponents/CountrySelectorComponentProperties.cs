/*
 * Empty properties type for the country selector that inherits everything from SelectorProperties.
 */
using Kentico.Forms.Web.Mvc;
using System.Web.Mvc;

namespace Zalrenex.Web.FormComponents
{
    public class CountrySelectorComponentProperties: SelectorProperties
    {
    }
}
