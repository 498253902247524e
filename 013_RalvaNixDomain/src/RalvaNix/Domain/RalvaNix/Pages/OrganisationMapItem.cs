/*
 * One location on the organisation map: coordinates as doubles, with name, division, phone, email
 * and postal address strings.
 */
using RalvaNix.Domain.Attachments;
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class OrganisationMapItem : Base
    {
        /// <summary>
        /// Free text; no fixed set of type values is enforced here.
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Location latitude.
        /// </summary>
        public double Latitude { get; set; }

        /// <summary>
        /// Location longitude.
        /// </summary>
        public double Longitude { get; set; }
        public string Name { get; set; }

        public string Division { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string Street { get; set; }

        public string City { get; set; }

        public string PostCode { get; set; }
    }
}
