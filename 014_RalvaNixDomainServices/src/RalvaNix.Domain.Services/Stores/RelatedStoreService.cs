/*
 * Links pages to external store ids through the injected repository. Lookups filter by page id,
 * and Create checks for an existing page and store pair before it saves a new one.
 */
using RalvaNix.Domain.Abstractions.Repositories.Stores;
using RalvaNix.Domain.Stores;
using System;
using System.Collections.Generic;
using Jalvetix.Common.Utils;

namespace RalvaNix.Domain.Services.Stores
{
	public class RelatedStoreService
	{
		private readonly IRelatedStoreRepository relatedStoreRepository;

		public RelatedStoreService(IRelatedStoreRepository relatedStoreRepository)
		{
			// A missing repository fails here at construction instead of on the first query.
			this.relatedStoreRepository = relatedStoreRepository ?? throw new ArgumentNullException(nameof(relatedStoreRepository));
		}

		public RelatedStore GetRelatedStore(int pageId, string storeExternalId)
		{
			return this.relatedStoreRepository.GetSingle(x =>  x.PageId == pageId && x.StoreExternalId == storeExternalId);
		}

		public IEnumerable<RelatedStore> GetRelatedStores(int pageId)
		{
			return this.relatedStoreRepository.GetAll(x => x.PageId == pageId);
		}

		public RelatedStore Create(int pageId, string storeExternalId)
		{
			//Prevent duplicate relating of the same store
			var tempResults = this.GetRelatedStore(pageId, storeExternalId);
			// An existing link for the same page and store id makes Create return null instead of
			// a record, so callers must treat null as "already related".
			if (tempResults != null) { return null; }

			var newRelatedStore = new RelatedStore();
			newRelatedStore.PageId = pageId;
			newRelatedStore.StoreExternalId = storeExternalId;
			
			return this.relatedStoreRepository.CreateOrUpdate(newRelatedStore);
		}

		public void Delete(RelatedStore relatedStore)
		{
			Guard.Null(() => relatedStore);
			
			this.relatedStoreRepository.Delete(relatedStore);
		}
	}
}
