/*
 * Pairs an integer View value with a standard and a high-resolution image URL.
 */
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.General
{
    public class ImageSourceViewModel
    {
        public int View { get; set; }
        public string Url { get; set; }
        public string UrlHiRes { get; set; }
    }
}
