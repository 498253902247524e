/*
 * Holds one contact's identity, contact details, language, country, postal code and two segment
 * values, along with lists of marketing permissions and interactions for that contact.
 */
using System.Collections.Generic;

namespace RalvaNix.Hybris.Client.Dto.BakerySolutions
{
    public class Contact
    {
        public string ContactID { get; set; }

        public string ContactOrigin { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public string MobileNumber { get; set; }

        public string Language { get; set; }

        public string Country { get; set; }

        public string ContactPostalCode { get; set; }

        public string YY1_Segment_L1_BP_ENH { get; set; }

        public string YY1_Segment_L2_BP_ENH { get; set; }

        /// <summary>
        /// Neither list has an initializer, so each stays null until it is assigned, and callers
        /// must check for null before iterating.
        /// </summary>
        public List<ContactMarketingPermission> MarketingPermissions { get; set; }

        public List<ContactInteraction> Interactions { get; set; }
    }
}
