/*
 * Request holding a category name plus integer Offset and Limit values.
 */
namespace RalvaNix.WebAPI.Models.Articles
{
    public class ArticleCategoryRequest
    {
        public string Category { get; set; }

        public int Offset { get; set; }

        public int Limit { get; set; }
    }
}
