/*
 * An optional search text plus a required Offset and Limit pair that pages through results.
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.Search
{
    /// <summary>
    /// Search Request
    /// </summary>
    public class SearchRequest
    {
        public string Search { get; set; }


        [Required]
        public int Offset { get; set; }

        [Required]
        public int Limit { get; set; }
    }
}
