/*
 * Request to confirm a subscription; the hash is required, and the date stays an unparsed string.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalrenex.Web.Models.Newsletters
{
    public class ConfirmSubscriptionRequest
    {
        [Required]
        public string SubscriptionHash { get; set; }
        public string DateTime { get; set; }
    }
}
