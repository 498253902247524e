/*
 * Holds plain settable data for a button: an integer identifier, its label, link destination and
 * target, plus template and prefix strings.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.General
{
    public class ButtonViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string Target { get; set; }
        public string Template { get; set; }
        public string Prefix { get; set; }
    }
}
