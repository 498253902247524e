/*
 * Holds a recipe detail page on top of BasePage: release date, text blocks, Guid references to an
 * image and a recipe file, and integer ids for business, concept and brand.
 */
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Domain.BusinessType;
using System;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class RecipeDetail : BasePage
    {
        public DateTime ReleaseDate { get; set; }
        public string Text { get; set; }
        public string Perex { get; set; }
        public Guid Image { get; set; }
        public string Preparation { get; set; }
        public string Ingredients { get; set; }
        public Guid RecipeFile { get; set; }
        public int Business { get; set; }
        public int[] Businesses { get; set; }
        public int Concept { get; set; }
        public int Brand { get; set; }
    }
}
