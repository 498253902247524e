/*
 * Empty base class that the widget view models derive from; it declares no members of its own.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets
{
    public class BaseWidgetViewModel
    {
    }
}
