using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.Forms.Web.Mvc;
using System.Collections.Generic;

namespace Zalrenex.Web.Models.Widgets.ContentCarousel
{
    /// <summary>
    /// Content carousel properties.
    /// </summary>
    public class ContentCarouselProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Gets or sets an item container or item reference.
        /// </summary>
        [EditingComponent(PathSelector.IDENTIFIER, Label = "Page", ExplanationText = "Select the Content carousel container whose children items you want to display.", Order = 1)]
        public IList<PathSelectorItem> Path { get; set; }

        /// <summary>
        /// Gets or sets a headline for the content carousel.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Headline", Order = 2)]
        public string Headline { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wheter images are on the right.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Images on the right", Order = 3)]
        public bool ImagesOnTheRight { get; set; }

        /// <summary>
        /// Gets or sets a widget background theme.
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Background", Order = 4, DefaultValue = "black")]
        [EditingComponentProperty("DataSource", "black;Black\r\nburned-wood;Burned wood\r\ndark-craft-paper;Dark craft paper\r\ngrey-craft-paper;Grey craft paper")]
        public string Background { get; set; }
    }
}
