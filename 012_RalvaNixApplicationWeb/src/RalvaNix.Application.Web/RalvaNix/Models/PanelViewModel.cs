using System.Collections.Generic;

namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class PanelViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public List<ButtonViewModel> Buttons { get; set; }
        public ImageViewModel Image { get; set; }
        public ImageViewModel TitleImage { get; set; }
        public string Layout { get; set; }
        public string ImageShape { get; set; }
    }
}
