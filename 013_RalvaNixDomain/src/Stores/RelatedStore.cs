/*
 * Links a page id to a store through the store's external id.
 */
namespace RalvaNix.Domain.Stores
{
    public class RelatedStore
    {
        public int Id { get; set; }
        public int PageId { get; set; }
        public string StoreExternalId { get; set; }
    }
}
