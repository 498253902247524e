/*
 * Recipe page widget model. It holds the name, categories, body text and image, with preparation
 * and ingredients as plain strings and a download link. The shared widget settings and
 * localization come from the base class.
 */
using RalvaNix.Application.Web.RalvaNix.Models;
using System.Collections.Generic;
using RalvaNix.Application.Web.BakerySolutions.Models.Widgets;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Pages.Recipe
{
    public class RecipeDetailViewModel : BaseWidgetViewModel
    {
        public string Name { get; set; }

        public IEnumerable<RecipeCategoryViewModel> Categories { get; set; }

        public string Text { get; set; }

        public ImageViewModel Image { get; set; }

        public string Preparation { get; set; }

        public string Ingredients { get; set; }

        public LinkViewModel Download { get; set; }
    }
}
