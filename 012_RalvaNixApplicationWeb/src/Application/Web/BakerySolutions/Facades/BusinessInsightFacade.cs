/*
 * Serves business insight content to web pages by delegating to BusinessInsightService, scoping
 * listing and product lookups to the site id and culture code that SiteFacade reports. The
 * paginated listing turns a one-based page number into a skip count and fetches one page from the
 * service. It then maps the domain items to listing view models through AutoMapper, with the URL
 * and site facades attached to the mapping context, and wraps them with pagination totals. Lookup
 * by id goes straight to the service without site or culture scoping.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Facades {
    using AutoMapper;
    using global::RalvaNix.Application.Web.BakerySolutions.Models.Pages;
    using global::RalvaNix.Domain.BakerySolutions.Pages;
    using global::RalvaNix.Domain.Common;
    using global::RalvaNix.Domain.Services.BakerySolutions.Services;
    using global::RalvaNix.Application.Web.Facades;
    using System;
    using System.Collections.Generic;

    public class BusinessInsightFacade {
        private readonly BusinessInsightService businessInsightService;
        private readonly UrlFacade urlFacade;
        private readonly SiteFacade siteFacade;
        private readonly IMapper mapper;

        public BusinessInsightFacade(BusinessInsightService businessInsightService, UrlFacade urlFacade, SiteFacade siteFacade, IMapper mapper) {
            this.businessInsightService = businessInsightService;
            this.urlFacade = urlFacade;
            this.siteFacade = siteFacade;
            this.mapper = mapper;
        }

        public BusinessInsight GetBusinessInsight(int id) {
            return this.businessInsightService.GetBusinessInsight(id);
        }

        /// <summary>
        /// currentPage is one-based, so with pageSize 10 and currentPage 3 the service is asked to
        /// skip 20 records and return at most 10.
        /// </summary>
        public PagedData<InspirationListingItemViewModel> GetPaginatedInspirationItems(int parentNodeId, int pageSize, int currentPage) {

            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            var businessInsightItems = this.businessInsightService.GetBusinessInsightsByNodeParentId(
                currentSiteId,
                currentCultureCode,
                parentNodeId,
                pageSize * (currentPage - 1),
                pageSize);

            // Pages rounds up so that a partial last page still counts: 25 total records at page
            // size 10 give 3 pages.
            return new PagedData<InspirationListingItemViewModel> {
                Data = this.mapper.Map<IList<InspirationListingItemViewModel>>(businessInsightItems.Data, opts => {
                    // The facades go into the mapping context's Items under the keys "UrlFacade"
                    // and "SiteFacade", so mapping code for each item can reach them while the
                    // list is converted.
                    opts.Items[nameof(UrlFacade)] = this.urlFacade;
                    opts.Items[nameof(SiteFacade)] = this.siteFacade;
                }),
                Pagination = new Pagination {
                    Page = currentPage,
                    Pages = (int)Math.Ceiling((double)businessInsightItems.TotalRecords / pageSize),
                    PageSize = pageSize,
                    TotalRecords = businessInsightItems.TotalRecords,
                }
            };
        }

        /// <summary>
        /// Product insights are filtered by the same site and culture as the listing, and the
        /// service result is returned without mapping to view models.
        /// </summary>
        public IEnumerable<BusinessInsight> GetProductBusinessInsights(int productId) {
            var currentSiteId = this.siteFacade.GetCurrentSiteId();
            var currentCultureCode = this.siteFacade.GetCurrentCulture();

            return this.businessInsightService.GetProductBusinessInsights(currentSiteId, currentCultureCode, productId);
        }
    }
}
