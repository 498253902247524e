/*
 * Defines two-way AutoMapper maps between Kentico page types and domain page models for concepts
 * and business insights, plus cached repositories that read those pages. Each map starts from the
 * shared base-page field mapping in MappingExtensions, adds the type's own fields and ignores
 * everything else. The repositories inherit querying and caching from CachedPageRepository.
 * BusinessInsightRepository also adds a product lookup whose mapped results are cached per site,
 * culture and product and tied to a page-type cache dependency for the site.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.ContactManagement;
using CMS.Helpers;
using RalvaNix.Domain.BakerySolutions.Pages;
using RalvaNix.Infrastructure.Kentico.Repositories;
using RalvaNix.Domain.Abstractions.BakerySolutions.Repositories.Pages;

namespace RalvaNix.Infrastructure.Kentico.BakerySolutions.Repositories.Pages
{
	public class ConceptMappingProfile : Profile
	{
        public ConceptMappingProfile()
        {
            // The generated Kentico class names the field Concept1 because C# forbids a member
            // named like its enclosing type Concept. ForAllOtherMembers(Ignore) leaves every other
            // destination member untouched, so new fields must be mapped explicitly.
            MappingExtensions.MapBasePageFields<CMS.DocumentEngine.Types.BakerySolutions.Concept, global::RalvaNix.Domain.BakerySolutions.Pages.ConceptPage>(CreateMap<CMS.DocumentEngine.Types.BakerySolutions.Concept, global::RalvaNix.Domain.BakerySolutions.Pages.ConceptPage>())
			.ForMember(dst => dst.Concept, opt => opt.MapFrom(src => src.Concept1))
			.ForMember(dst => dst.BusinessTypes, opt => opt.MapFrom(src => src.BusinessTypes))
			.ForAllOtherMembers(opt => opt.Ignore());
            
            // Reverse map for writing a domain ConceptPage back to the Kentico node, mirroring the
            // forward map field by field.
            MappingExtensions.MapTreeNodeBasePageFields<global::RalvaNix.Domain.BakerySolutions.Pages.ConceptPage, CMS.DocumentEngine.Types.BakerySolutions.Concept>(CreateMap<global::RalvaNix.Domain.BakerySolutions.Pages.ConceptPage, CMS.DocumentEngine.Types.BakerySolutions.Concept>())
			.ForMember(dst => dst.Concept1, opt => opt.MapFrom(src => src.Concept))
			.ForMember(dst => dst.BusinessTypes, opt => opt.MapFrom(src => src.BusinessTypes))
			.ForAllOtherMembers(opt => opt.Ignore());
        }
	}

	public class BusinessInsightMappingProfile : Profile
	{
        public BusinessInsightMappingProfile()
        {
            MappingExtensions.MapBasePageFields<CMS.DocumentEngine.Types.BakerySolutions.BusinessInsight, global::RalvaNix.Domain.BakerySolutions.Pages.BusinessInsight>(CreateMap<CMS.DocumentEngine.Types.BakerySolutions.BusinessInsight, global::RalvaNix.Domain.BakerySolutions.Pages.BusinessInsight>())
			.ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Perex))
			.ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
			.ForMember(dst => dst.BusinessType, opt => opt.MapFrom(src => src.BusinessType))
			.ForMember(dst => dst.BusinessTypes, opt => opt.ResolveUsing((CMS.DocumentEngine.Types.BakerySolutions.BusinessInsight src) => {
				// Kentico stores the business types as one pipe-delimited string. Null, empty or
				// whitespace input yields an empty array rather than null.
				if (string.IsNullOrWhiteSpace(src.BusinessTypes)) {
					return new int[0];
				}
				// Empty segments are dropped, so "3||7|" becomes [3, 7]; a segment that is not an
				// integer makes int.Parse throw.
				return src.BusinessTypes.Split(new char[] {'|'}, System.StringSplitOptions.RemoveEmptyEntries).Select(x => int.Parse(x)).ToArray();
			}))
			.ForAllOtherMembers(opt => opt.Ignore());
            
            MappingExtensions.MapTreeNodeBasePageFields<global::RalvaNix.Domain.BakerySolutions.Pages.BusinessInsight, CMS.DocumentEngine.Types.BakerySolutions.BusinessInsight>(CreateMap<global::RalvaNix.Domain.BakerySolutions.Pages.BusinessInsight, CMS.DocumentEngine.Types.BakerySolutions.BusinessInsight>())
			.ForMember(dst => dst.Perex, opt => opt.MapFrom(src => src.Perex))
			.ForMember(dst => dst.Image, opt => opt.MapFrom(src => src.Image))
			.ForMember(dst => dst.BusinessType, opt => opt.MapFrom(src => src.BusinessType))
			.ForMember(dst => dst.BusinessTypes, opt => opt.ResolveUsing((global::RalvaNix.Domain.BakerySolutions.Pages.BusinessInsight src) => { 
				// Joins with the same delimiter, so [3, 7] becomes "3|7" and an empty array
				// becomes an empty string, which the forward map turns back into an empty array.
				return string.Join("|", src.BusinessTypes);
			}))
			.ForAllOtherMembers(opt => opt.Ignore());
        }
	}
	
    public class ConceptRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.Concept, global::RalvaNix.Domain.BakerySolutions.Pages.ConceptPage>, IConceptRepository
    {
        public ConceptRepository(AutoMapper.IMapper mapper) : base(mapper, false)
        {
        }
    }
    
    public class BusinessInsightRepository : CachedPageRepository<CMS.DocumentEngine.Types.BakerySolutions.BusinessInsight, global::RalvaNix.Domain.BakerySolutions.Pages.BusinessInsight>, IBusinessInsightRepository
    {
        public BusinessInsightRepository(AutoMapper.IMapper mapper) : base(mapper, false)
        {
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through IBusinessInsightRepository.
        /// The cache key combines the method name, page type class name, site, culture and product,
        /// so each combination gets its own entry.
        /// </summary>
        IEnumerable<BusinessInsight> IBusinessInsightRepository.GetProductBusinessInsights(int siteId, string culture, int productId)
        {
            CacheSettings cs = new CacheSettings(GetCachedMinutes(), "RepCache_GetProductBusinessInsights", GetPageTypeClassName(), string.Format("siteId({0})", siteId), "culture(" + culture +")", string.Format("productId({0})", productId));
			// Ties the entry to this page type's dependency for the site, so edits to these pages
			// can evict it before the timeout.
			cs.CacheDependency = GetPageTypeCacheDependency(siteId);
            var result = CacheHelper.Cache(() => 
                {
                    return GetProductBusinessInsightsInternal(siteId, culture, productId);
                }
                ,
                cs);
            // A null from the cache is passed through; otherwise the base class's createClones
            // setting decides how the cached list is handed out.
            if (result != null)
                return result.AsCacheResult(createClones);
            return null;
        }
        
        private IEnumerable<BusinessInsight> GetProductBusinessInsightsInternal(int siteId, string culture, int productId)
        {       
            // Keeps pages that have a row in Dorbebex_RelatedProduct linking their DocumentID to
            // the product. Results are ordered newest first by publish-from date, falling back to
            // creation date when publish-from is null. productId is an int, so it is formatted
            // into the SQL as digits.
            var newsFromSelectedCentre = provider.GetPages().OnSite(siteId).Culture(culture).Where($"EXISTS (SELECT FavouriteProductID FROM Dorbebex_RelatedProduct rp WHERE rp.PageId = DocumentID AND rp.ProductId = {productId})  ").OrderBy("ISNULL(DocumentPublishFrom, DocumentCreatedWhen) DESC");
				
		    // ToList runs the query before mapping, so the cached value is a materialised list
		    // rather than a deferred query.
		    return mapper.Map<IEnumerable<BusinessInsight>>(newsFromSelectedCentre.ToList());
        }
    }
}
