/*
 * Three widget property classes, for benefits, FAQ and tips sections. Each has one required list
 * of pages chosen with the page selector.
 */
using Kentico.Components.Web.Mvc.FormComponents;
using Kentico.Forms.Web.Mvc;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Zalrenex.Web.Models.Widgets.BenefitsSection
{
    public class BenefitsSectionProperties : BaseWidgetProperties
    {
        /// <summary>
        /// The needed page type is stated only in the explanation text and nothing here checks it.
        /// Required makes validation reject a missing list.
        /// </summary>
        [EditingComponent(PageSelector.IDENTIFIER, Label = "Item", ExplanationText = "Select page to display. \"Benefits section\" page type is required.")]
        [Required]
        public IList<PageSelectorItem> Items { get; set; }
    }

    public class FaqSectionProperties : BaseWidgetProperties
    {
        [EditingComponent(PageSelector.IDENTIFIER, Label = "Item", ExplanationText = "Select page to display. \"FAQ section\" page type is required.")]
        [Required]
        public IList<PageSelectorItem> Items { get; set; }
    }

    public class TipsSectionProperties : BaseWidgetProperties
    {
        [EditingComponent(PageSelector.IDENTIFIER, Label = "Item", ExplanationText = "Select page to display. \"Tips section\" page type is required.")]
        [Required]
        public IList<PageSelectorItem> Items { get; set; }
    }
}
