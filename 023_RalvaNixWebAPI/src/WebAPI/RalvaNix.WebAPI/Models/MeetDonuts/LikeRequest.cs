/*
 * Input naming a product id and a like flag, both required, with an optional culture string.
 */
using System.ComponentModel.DataAnnotations;

namespace RalvaNix.WebAPI.Models.MeetDonuts
{
    /// <summary>
    /// Like Request
    /// </summary>
    public class LikeRequest
    {
        [Required]
        public int ProductId { get; set; }

        [Required]
        public bool Like { get; set; }

        public string Culture { get; set; }
    }
}
