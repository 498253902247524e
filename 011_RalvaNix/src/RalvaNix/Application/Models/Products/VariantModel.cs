/*
 * One product variant, with a title, a nutritional and allergen text, and a responsive image.
 */
using RalvaNix.Application.Models.Images;

namespace RalvaNix.Application.Models.Products
{
    public class VariantModel
    {
        public string Title { get; set; }

        public string NutritionalsAllergens { get; set; }

        public ResponsiveImageModel Image { get; set; }
    }
}
