/*
 * A product overview query: paging values Limit and Offset, a Filters array and the three flags
 * OnlyNew, OnlyMix and NewFirst, all marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.MeetDonuts
{
    /// <summary>
    /// Product Overview Request
    /// </summary>
    public class ProductOverviewRequest
    {
        [Required]
        public int Limit { get; set; }

        [Required]
        public int Offset { get; set; }

        [Required]
        public string[] Filters { get; set; }

        [Required]
        public bool OnlyNew { get; set; }

        [Required]
        public bool OnlyMix { get; set; }

        [Required]
        public bool NewFirst { get; set; }
    }
}
