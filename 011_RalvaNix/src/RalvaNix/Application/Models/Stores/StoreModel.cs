/*
 * Describes one store: two identifiers, its coordinates, a distance string, address and contact
 * details, whether it is open, URLs, opening and special hours, today's closing time, payment
 * methods, services and a detail flag.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Stores
{
    public class StoreModel
    {
        public string Id { get; set; }

        public string ExternalId { get; set; }

        public double Lat { get; set; }

        public double Lng { get; set; }

        /// <summary>
        /// Held as a string rather than a number, so any calculation with it must parse it first.
        /// </summary>
        public string Distance { get; set; }

        public string Address { get; set; }

        public string Fullname { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public bool IsOpen { get; set; }

        public string Url { get; set; }

        public List<OpeningHoursModel> OpeningHours { get; set; }

        public List<SpecialHoursModel> SpecialHours { get; set; }

        public string TodayClosingTime { get; set; }

        public List<PaymentMethodModel> PaymentMethods { get; set; }

        public List<string> Services { get; set; }

        public string EshopUrl { get; set; }

        public bool IsStoreDetail { get; set; }
    }
}
