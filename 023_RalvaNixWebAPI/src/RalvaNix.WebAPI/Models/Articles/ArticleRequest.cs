/*
 * Request holding an integer Category plus Offset and Limit values.
 */
namespace RalvaNix.WebAPI.Models.Articles
{
    public class ArticleRequest
    {
        public int Category { get; set; }

        public int Offset { get; set; }

        public int Limit { get; set; }
    }
}
