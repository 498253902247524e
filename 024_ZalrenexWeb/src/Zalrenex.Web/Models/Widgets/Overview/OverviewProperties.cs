/*
 * Defines the editable properties of the overview widget: a CTA button, the page whose articles
 * are shown, and an analytics group.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.Forms.Web.Mvc;
using RalvaNix.Infrastructure.Kentico.Attributes;
using RalvaNix.Infrastructure.Kentico.FormComponents;
using RalvaNix.Infrastructure.Kentico.Utils;

namespace Zalrenex.Web.Models.Widgets.Overview
{
    public class OverviewProperties : BaseWidgetProperties
    {
        #region CTA button

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button text", ExplanationText = "Specifies a text of the CTA button.", Order = 1)]
        public string ButtonText { get; set; }

        /// <summary>
        /// Required, so the dialog does not accept an empty button URL, while the button text above
        /// may be left empty.
        /// </summary>
        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Button URL", ExplanationText = "Specifies an URL of the page where CTA button goes to.", Order = 2)]
        [Required]
        public string ButtonURL { get; set; }

        #endregion

        #region Articles

        /// <summary>
        /// Holds the page chosen in the page selector as a list of selector items.
        /// </summary>
        [EditingComponent(PageSelector.IDENTIFIER, Label = "Page", ExplanationText = "Select the page whose articles you want to display.", Order = 3)]
        public IList<PageSelectorItem> Page { get; set; }

        #endregion

        /// <summary>
        /// The section component starts the analytics group. Order values 200–202 place it after
        /// every other field in the dialog.
        /// </summary>
        [EditingComponent("Jalvetix.Section", Label = "Analytics", Order = 200, DefaultValue = 2)]
        public int Analytics { get; set; }

        /// <summary>
        /// Tracking is off until an editor turns it on.
        /// </summary>
        [EditingComponent(CheckBoxComponent.IDENTIFIER, Label = "Enabled", ExplanationText = "Specifies a value indicating whether analytics tracking is enabled for the widget.", Order = 201, DefaultValue = false)]
        public bool IsAnalyticsEnabled { get; set; }

        [EditingComponent(TextInputComponent.IDENTIFIER, Label = "Event", ExplanationText = "Specifies the event code to track.", Order = 202)]
        public string TrackingEvent { get; set; }
    }
}
