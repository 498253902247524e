/*
 * Holds a link as an integer identifier, a display title, a destination URL and a target string.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.General
{
    public class LinkViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string Target { get; set; }
    }
}
