/*
 * Holds one tracked interaction: a type string, a creation time, a raw data string and an untyped
 * event object that GetEvent returns as a chosen type. InteractionTypes lists the type strings.
 */
using System;

namespace RalvaNix.Domain.Tracking
{
    public class Interaction
    {
        public int Id { get; set; }
        public string InteractionType { get; set; }
        public DateTime CreatedWhen { get; set; }
        public string InteractionData { get; set; }
        public object InteractionEvent { get; set; }

        /// <summary>
        /// Casts the stored event to T with no check. A wrong T throws InvalidCastException. A null
        /// event gives null for a reference type but throws for a non-nullable value type.
        /// </summary>
        public T GetEvent<T>()
        {
            return (T)InteractionEvent;
        }
    }

    public static class InteractionTypes
    {
        /// <summary>
        /// These are public static fields, not constants, so their values can be reassigned at run
        /// time. The three Dorbebex fields hold values whose prefix differs from their names.
        /// </summary>
        public static string PageVisit = "pagevisit";
        public static string CatalogueDownload = "cataloguedownload";
        public static string Campaign = "campaign";
        public static string DorbebexContactForm = "panoscontactform";
        public static string DorbebexFranchiseForm = "panosfranchiseform";
        public static string DorbebexNewsletterForm = "panosnewsletterform";
        public static string BakerySolutionsContactForm = "bakerysolutionscontactform";
        public static string BakerySolutionsDownloadCatalogue = "bakerysolutionsdownloadcatalogue";
    }
}
