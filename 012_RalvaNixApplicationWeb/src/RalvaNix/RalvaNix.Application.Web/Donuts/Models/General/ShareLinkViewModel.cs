/*
 * Holds a share link's identifier, title, base URL and icon string; no URL is built in this class.
 */
using System.Web;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.General
{
    public class ShareLinkViewModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string BaseUrl { get; set; }
        public string Icon { get; set; }
    }
}
