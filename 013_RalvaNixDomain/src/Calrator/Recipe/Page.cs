/*
 * Recipe page content: normal and large image Guids, description, perex, an attachment Guid and a
 * flag to disallow indexing.
 */
using System;

namespace RalvaNix.Domain.Calrator.Recipe
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class Recipe : BasePage
    {
        public Guid Image { get; set; }
        public Guid ImageLarge { get; set; }
        public string Description { get; set; }
        public string Perex { get; set; }
        public Guid Attachment { get; set; }
        public bool DisallowIndexing { get; set; }
    }
}
