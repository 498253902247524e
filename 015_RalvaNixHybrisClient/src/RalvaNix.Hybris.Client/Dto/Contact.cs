/*
 * Contact carried inside ContactEvent, combining identity fields with lists of marketing
 * permissions and interactions.
 */
using System.Collections.Generic;

namespace RalvaNix.Hybris.Client.Dto
{
    public class Contact
    {
        public string ContactID { get; set; }

        public string ContactOrigin { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        /// <summary>
        /// BirthDate is a plain string, so no date format is applied to it here.
        /// </summary>
        public string BirthDate { get; set; }

        public string Language { get; set; }

        public List<ContactMarketingPermission> MarketingPermissions { get; set; }

        public List<ContactInteraction> Interactions { get; set; }
    }
}
