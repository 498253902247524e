/*
 * Turns a raw search hit into one of three domain result types (article, product or page), chosen
 * from the hit's type and class name. Product results get their product from the repository by id.
 * Page results get their page info from the page info provider by site, culture and node. Any
 * other hit type throws NotSupportedException.
 */
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories.Products;
using RalvaNix.Domain.Search;
using CMS.Search;
using System;
using AutoMapper;
using CMS.DocumentEngine;

namespace RalvaNix.Infrastructure.Kentico.Providers.Search
{
	public class SearchItemFactory
	{
		readonly IMapper mapper;
		readonly IPageInfoProvider pageInfoProvider;
		readonly IProductRepository productRepository;

		public SearchItemFactory(IPageInfoProvider pageInfoProvider, IProductRepository productRepository, IMapper mapper)
		{
			this.pageInfoProvider = pageInfoProvider ?? throw new ArgumentNullException(nameof(pageInfoProvider));
			this.productRepository = productRepository ?? throw new ArgumentNullException(nameof(productRepository));
			this.mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		}

		public global::RalvaNix.Domain.Search.SearchResultItem Create(CMS.Search.SearchResultItem item)
		{
			// This check must stay ahead of the general document check below, or articles would
			// become page items. Because of the &&, ResultData is only read for document hits. All
			// comparisons ignore case.
			if (item.Type.ToLower() == "cms.document" && item.ResultData["ClassName"].ToString().ToLower() == "dorbebex.article")
			{
				return mapper.Map<SearchResultArticleItem>(item);
			}

			if (item.Type.ToLower() == "ralvanix.product" || item.Type.ToLower() == "ralvanix.producttext")
			{
				var siteItem =  mapper.Map<SearchResultProductItem>(item);
				siteItem.Product = productRepository.Get(siteItem.ProductId);
				return siteItem;
			}

			if (item.Type.ToLower() == "cms.document")
			{
				var siteItem =  mapper.Map<SearchResultPageItem>(item);
				siteItem.PageInfo = pageInfoProvider.GetPageInfo(siteItem.SiteId, siteItem.Culture, siteItem.NodeId);
				return siteItem;
			}

			// SearchProvider does not catch this, so an unknown hit type makes the whole search
			// fail.
			throw new NotSupportedException($"Result type: {item.Type}");
		}
	}
}
