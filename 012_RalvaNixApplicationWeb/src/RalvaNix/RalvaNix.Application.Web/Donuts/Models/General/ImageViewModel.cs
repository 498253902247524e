/*
 * Image data for the view, with alt text, standard and hi-res sources and an optional list of
 * source variants.
 */
using System.Collections.Generic;
using System.Web;

namespace RalvaNix.Application.Web.Donuts.Models.General
{
    public class ImageViewModel
    {
        public string Alt { get; set; }
        public string Src { get; set; }
        public string SrcHiRes { get; set; }
        public List<ImageSourceViewModel> Sources { get; set; }
    }
}
