/*
 * A labelled recipe category with its own list of links. Links stays null until assigned.
 */
using RalvaNix.Application.Web.RalvaNix.Models;
using System.Collections.Generic;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Pages.Recipe
{
    public class RecipeCategoryViewModel
    {
        public string Id { get; set; }

        public string Label { get; set; }

        public List<LinkViewModel> Links { get; set; }
    }
}
