/*
 * Gathers the child pages of one parent node across four page types (values, sectors, history and
 * franchise pages), each read from its own repository, and returns them as one sequence ordered by
 * Order. GetAboutUsChildPages creates a shared list and passes it to AddPages once per repository.
 * AddPages filters that repository's pages for the site and culture by NodeParentId and appends
 * any it finds.
 */
using System.Collections.Generic;
using System.Linq;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Pages;

namespace RalvaNix.Domain.Services.Pages
{
	public class AboutUsChildPageService
	{
		private readonly IBasePageRepository<OurValuesPage> ourValuesPageRepository;
		private readonly IBasePageRepository<OurSectorsPage> ourSectorsPageRepository;
		private readonly IBasePageRepository<OurHistoryPage> ourHistoryPageRepository;
		private readonly IBasePageRepository<OurFranchisePage> ourFranchisePageRepository;

		public AboutUsChildPageService(
			IBasePageRepository<OurValuesPage> ourValuesPageRepository,
			IBasePageRepository<OurSectorsPage> ourSectorsPageRepository,
			IBasePageRepository<OurHistoryPage> ourHistoryPageRepository,
			IBasePageRepository<OurFranchisePage> ourFranchisePageRepository
		)
		{
			this.ourValuesPageRepository = ourValuesPageRepository;
			this.ourSectorsPageRepository = ourSectorsPageRepository;
			this.ourHistoryPageRepository = ourHistoryPageRepository;
			this.ourFranchisePageRepository = ourFranchisePageRepository;
		}

		public IEnumerable<AboutUsChildPage> GetAboutUsChildPages(int siteId, string culture, int nodeParentId)
		{
			List<AboutUsChildPage> pages = new List<AboutUsChildPage>();
			AddPages<OurValuesPage>(ourValuesPageRepository, pages, siteId, culture, nodeParentId);
			AddPages<OurSectorsPage>(ourSectorsPageRepository, pages, siteId, culture, nodeParentId);
			AddPages<OurHistoryPage>(ourHistoryPageRepository, pages, siteId, culture, nodeParentId);
			AddPages<OurFranchisePage>(ourFranchisePageRepository, pages, siteId, culture, nodeParentId);
			// OrderBy is stable, so pages with equal Order keep the order in which they were
			// added: values, sectors, history, then franchise. Sorting is deferred until the
			// result is enumerated.
			return pages.OrderBy(x => x.Order);
		}

		/// <summary>
		/// The constraint that TPage derives from AboutUsChildPage lets each repository's typed
		/// pages go into the shared base-typed list without conversion.
		/// </summary>
		private void AddPages<TPage>(
			IBasePageRepository<TPage> pageRepository,
			List<AboutUsChildPage> pages,
			int siteId,
			string culture,
			int nodeParentId
		)
			where TPage : AboutUsChildPage
		{
			Guard.Null(() => pageRepository);
			Guard.Null(() => pages);
			var aboutUsChildPages = pageRepository.GetAll(siteId, culture, x => x.NodeParentId == nodeParentId);
			// A null or empty result is skipped, so a page type with no matching pages adds
			// nothing. Count() enumerates the result once, and AddRange enumerates it again.
			if (aboutUsChildPages != null && aboutUsChildPages.Count() > 0)
				pages.AddRange(aboutUsChildPages);
		}
	}
}
