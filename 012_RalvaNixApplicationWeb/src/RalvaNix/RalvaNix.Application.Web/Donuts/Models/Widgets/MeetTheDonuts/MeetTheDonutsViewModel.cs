/*
 * Holds the MeetTheDonuts widget's title and text, a button and an image model.
 */
using System.Web;
using RalvaNix.Application.Models.Widgets.MeetTheDonuts;
using RalvaNix.Application.Web.Donuts.Models.General;
using RalvaNix.Application.Web.Facades;

namespace RalvaNix.Application.Web.Donuts.Models.Widgets.MeetTheDonuts
{
    public class MeetTheDonutsViewModel : BaseWidgetViewModel
    {
        public string Title { get; set; }
        public string Text { get; set; }

        /// <summary>
        /// Reuses LinkViewModel, so the button has an Id, Title, Url and Target but no Template or
        /// Prefix.
        /// </summary>
        public LinkViewModel Button { get; set; }

        public ImageViewModel Image { get; set; }
    }
}
