using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.Forms.Web.Mvc;
using System;
using System.Collections.Generic;

namespace Zalrenex.Web.Models.Widgets.DownloadCatalog
{
    /// <summary>
    /// Represents properties of the download catalogue widget.
    /// </summary>
    public class DownloadCatalogProperties : BaseWidgetProperties
    {
        /// <summary>
        /// Specifies a background theme of the widget.
        /// </summary>
        [EditingComponent(DropDownComponent.IDENTIFIER, Label = "Background theme", ExplanationText = "Specifies the background theme of widget.", DefaultValue = "black", Order = 1)]
        [EditingComponentProperty("DataSource", "black;Black\r\nburned-wood;Burned wood\r\ndark-craft-paper;Dark craft paper\r\ngrey-craft-paper;Grey craft paper")]
        public string BackgroundTheme { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "Form", Order = 1, DefaultValue = 2)]
        public int ModalSection { get; set; }

        /// <summary>
        /// Specifies a title of the modal form.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Form title", ExplanationText = "Specifies a text of the modal form.", Order = 3)]
        public string FormTitle { get; set; }

        /// <summary>
        /// Specifies a text of the modal form.
        /// </summary>
        [EditingComponent(TextAreaComponent.IDENTIFIER, Label = "Form text", ExplanationText = "Specifies a text of the modal form.", Order = 4)]
        public string FormText { get; set; }

        [EditingComponent("Jalvetix.Section", Label = "First item", Order = 5, DefaultValue = 1)]
        public int CatalogueSection { get; set; }

        /// <summary>
        /// Specifies a catalogue in PDF format.
        /// </summary>
        [EditingComponent(MediaFilesSelector.IDENTIFIER, Label = "Catalogue PDF", ExplanationText = "Catalogue file to download in PDF format.", Order = 6)]
        [EditingComponentProperty("MaxFilesLimit", 1)]
        public IList<MediaFilesSelectorItem> CataloguePdf { get; set; }

        [EditingComponent("Kentico.HiddenGuidInput", Order = 1)]
        public Guid WidgetIdentifier { get; set; } = Guid.NewGuid();
    }
}
