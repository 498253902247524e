/*
 * Unsubscription confirmation request with a required Hash and an optional Email.
 */
using System.ComponentModel.DataAnnotations;

namespace Zalrenex.Web.Models.Newsletters
{
    public class ConfirmUnsubscriptionRequest
    {
        [Required]
        public string Hash { get; set; }

        public string Email { get; set; }
    }
}
