/*
 * Paging window given by Limit and Offset plus a Tags string; all three are marked required for
 * validation.
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.MeetDonuts
{
    /// <summary>
    /// Meet Donuts Request
    /// </summary>
    public class MeetDonutsRequest
    {
        [Required]
        public int Limit { get; set; }

        [Required]
        public int Offset { get; set; }

        [Required]
        public string Tags { get; set; }
    }
}
