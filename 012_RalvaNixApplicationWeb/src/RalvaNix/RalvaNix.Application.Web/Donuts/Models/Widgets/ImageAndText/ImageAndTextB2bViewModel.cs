/*
 * Holds a widget title and a list of ImageAndTextB2bItemViewModel entries; Items stays null until
 * assigned.
 */
using System.Collections.Generic;
using System.Web;
using Jalvetix.Common.Utils;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.ImageAndText
{
    public class ImageAndTextB2bViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public List<ImageAndTextB2bItemViewModel> Items { get; set; }
    }
}
