/*
 * Wraps StoreModel results in Items; global:: makes RalvaNix resolve from the root namespace.
 */
namespace RalvaNix.WebAPI.Models.Stores
{
    using global::RalvaNix.Application.Models.Stores;
    using System.Collections.Generic;

    public class SearchStoreResultModel
    {
        public List<StoreModel> Items { get; set; }
    }
}
