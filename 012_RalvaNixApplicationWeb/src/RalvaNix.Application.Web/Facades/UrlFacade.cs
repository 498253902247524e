/*
 * Builds relative and absolute URLs for the web application. It reads the current request through
 * the injected UrlHelper, and in two methods through HttpContext.Current. Culture-aware page URLs
 * take the form "/" + culture alias + page path and are lowercased. Page and culture data come
 * from PageInfoService and SiteFacade, and the routed PageInfo in route data decides whether a
 * request is treated as a CMS page or a plain MVC action. Most other methods produce Web API
 * endpoints through the "DefaultApi" route, and a few pick the controller by the current site
 * name.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Jalvetix.Common.Utils;
using RalvaNix.Application.Web.Models;
using RalvaNix.Domain;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Pages;
using RalvaNix.Domain.Products;
using RalvaNix.Domain.Services.Pages;
using RalvaNix.Domain.Stores;

namespace RalvaNix.Application.Web.Facades
{
    public class UrlFacade
    {
        public const string ItemKey = "UrlFacade";

        /// <summary>
        /// Route-data key holding the routed PageInfo on CMS page requests; when it is absent,
        /// GetCurrentUrl and GetCurrentPage take their non-page branches.
        /// </summary>
        public const string PageInfoRouteKey = "pageInfo";
        public const string PageIdRouteKey = "id";
        public const string AliasPathRouteKey = "aliasPath";

        public const string PageParam = "page";
        public const string PageSizeParam = "pagesize";
        public const string SearchParam = "search";

        /// <summary>
        /// The site and culture-info keys below are stripped from copied route values in
        /// GetCurrentUrl(string), because UrlHelper.Action would otherwise append route values the
        /// route does not consume as query-string parameters.
        /// </summary>
        public const string SiteIdKey = "siteId";
        public const string CultureKey = "culture";
        public const string CultureCodeKey = "cultureCode";
        public const string CultureInfoKey = "cultureInfo";
        public const string CultureInfoNameKey = "cultureInfoName";

        private readonly PageInfoService pageInfoService;
        private readonly IUrlProvider urlProvider;
        private readonly UrlHelper urlHelper;
        private readonly ISiteProvider siteProvider;

        private readonly SiteFacade siteFacade;

        public UrlFacade(PageInfoService pageInfoService, IUrlProvider urlProvider, UrlHelper urlHelper, ISiteProvider siteProvider
            , SiteFacade siteFacade)
        {
            this.pageInfoService = pageInfoService;
            this.urlHelper = urlHelper;
            this.urlProvider = urlProvider;
            this.siteProvider = siteProvider;
            this.siteFacade = siteFacade;
        }

        /// <summary>
        /// Chooses "&amp;" when the URL already has a "?" and "?" otherwise; only the value is
        /// URL-encoded, the name is inserted raw. Example: ("/api/form?x=1", "a", "b c") gives
        /// "/api/form?x=1&amp;a=b+c".
        /// </summary>
        public string AddParameterToUrl(string url, string parameterName, string parameterValue)
        {
            if (url.Contains("?"))
            {
                return url + "&" + parameterName + "=" + HttpUtility.UrlEncode(parameterValue);
            }
            else
            {
                return url + "?" + parameterName + "=" + HttpUtility.UrlEncode(parameterValue);
            }
        }

        /// <summary>
        /// Get current absolute url.
        /// </summary>
        /// <returns>Absolute url.</returns>
        public string GetRequestUrl()
        {
            return urlHelper.RequestContext.HttpContext.Request.Url.ToString();
        }

        /// <summary>
        /// Reads HttpContext.Current rather than the UrlHelper's request context, so it only works
        /// while a current HTTP context exists.
        /// </summary>
        public string GetRequestUrlHost()
        {
            return HttpContext.Current.Request.Url.Host;
        }

        public string GetRequestUrlScheme()
        {
            return HttpContext.Current.Request.Url.Scheme;
        }

        /// <summary>
        /// Get current relative url.
        /// </summary>
        /// <returns>Relative url.</returns>
        public string GetCurrentUrl()
        {
            return urlHelper.RequestContext.HttpContext.Request.Url.PathAndQuery;
        }

        /// <summary>
        /// On a CMS page, looks up the same node in the requested culture and prefixes its path
        /// with the culture's two-letter ISO name (not a site alias). Example: de-DE and path
        /// "/Products/Bread" give "/de/products/bread". If there is no translation, the path is
        /// null and the result is "/de".
        /// </summary>
        public string GetCurrentUrl(CultureInfo culture)
        {
            Guard.Null(() => culture);

            var pageInfo = (PageInfo)urlHelper.RequestContext.RouteData.Values[PageInfoRouteKey];

            if (pageInfo != null)
            {
                var nodeCulture = pageInfoService.GetNodeCulture(pageInfo.NodeId, culture.Name);
                return GetUrl(culture.TwoLetterISOLanguageName, nodeCulture?.DocumentUrlPath);
            }
            else
            {
                // Copies the route values so that overriding the culture does not alter the
                // current request's route data; the URL is then regenerated for the same action.
                var routeValues = new RouteValueDictionary(urlHelper.RequestContext.RouteData.Values);
                routeValues.SetValue(CultureKey, culture.TwoLetterISOLanguageName.ToLower());
                return urlHelper.Action((string)routeValues["action"], routeValues);
            }
        }

        /// <summary>
        /// Rebuilds the current URL under another culture alias. On a CMS page, the translated
        /// document's id and page info replace the current ones, so routing generates the
        /// translated path.
        /// </summary>
        public string GetCurrentUrl(string cultureAlias)
        {
            Guard.Null(() => cultureAlias);

            cultureAlias = cultureAlias.ToLower();
            var routeValues = new RouteValueDictionary(urlHelper.RequestContext.RouteData.Values);
            routeValues.SetValue(CultureKey, cultureAlias);

            var pageInfo = (PageInfo)urlHelper.RequestContext.RouteData.Values[PageInfoRouteKey];

            if (pageInfo != null)
            {
                // The alias is mapped back to a culture name, because node cultures are looked up
                // by name.
                var culture = siteFacade.GetCultureByAlias(cultureAlias);

                var nodeCulture = pageInfoService.GetNodeCulture(pageInfo.NodeId, culture);

                // if there is no translation for that language, we use default values from current culture
                if (nodeCulture == null)
                {
                    // GetUrl(alias, "") trims to "/alias", for example "/fr".
                    return GetUrl(cultureAlias, string.Empty);
                }

                routeValues.SetValue(PageIdRouteKey, nodeCulture.DocumentId);
                routeValues.SetValue(PageInfoRouteKey, nodeCulture);
            }

            routeValues.Remove(SiteIdKey);
            routeValues.Remove(CultureInfoKey);
            routeValues.Remove(CultureInfoNameKey);
            return urlHelper.Action((string)routeValues["action"], routeValues);
        }

        /// <summary>
        /// Takes a culture name, maps it to the site's alias, and then follows the alias-based
        /// overload.
        /// </summary>
        public string GetCurrentUrlInCulture(string culture)
        {
            Guard.NullOrWhiteSpace(() => culture);

            var cultureAlias = siteFacade.GetCultureAlias(culture);

            return GetCurrentUrl(cultureAlias);
        }

        /// <summary>
        /// Attachments share the image URL shape without sizes, so the query part is empty and the
        /// URL ends in "?".
        /// </summary>
        public string GetAttachmentUrl(Guid attachmentGuid, string alias)
        {
            return GetImageUrl(attachmentGuid, alias);
        }

        /// <summary>
        /// Slugifies the alias, which the meta-file and media variants do not. Each size is added
        /// only when it is given. Example: width 200 with no height gives
        /// "/getattachment/{guid}/{slug}.aspx?width=200", and the Guid is formatted with hyphens.
        /// </summary>
        public string GetImageUrl(Guid imageGuid, string alias, int? width = null, int? height = null)
        {
            var result = string.Format("/getattachment/{0}/{1}.aspx", imageGuid, alias.Slugify());

            var paramsColl = new Dictionary<string, string>();

            if (width != null)
            {
                paramsColl.Add("width", width.Value.ToString());
            }

            if (height != null)
            {
                paramsColl.Add("height", height.Value.ToString());
            }

            var queryString = string.Join("&", paramsColl.Select(x => HttpUtility.UrlEncode(x.Key) + "=" + HttpUtility.UrlEncode(x.Value)));

            return result + "?" + queryString;
        }

        /// <summary>
        /// Same shape as GetImageUrl but under /getmetafile/; the alias is inserted as given,
        /// neither slugified nor encoded.
        /// </summary>
        public string GetMetaImageUrl(Guid imageGuid, string alias, int? width = null, int? height = null)
        {
            var result = string.Format("/getmetafile/{0}/{1}.aspx", imageGuid, alias);

            var paramsColl = new Dictionary<string, string>();

            if (width != null)
            {
                paramsColl.Add("width", width.Value.ToString());
            }

            if (height != null)
            {
                paramsColl.Add("height", height.Value.ToString());
            }

            var queryString = string.Join("&", paramsColl.Select(x => HttpUtility.UrlEncode(x.Key) + "=" + HttpUtility.UrlEncode(x.Value)));

            return result + "?" + queryString;
        }

        public string GetMetaFileUrl(Guid metaFileGuid, string alias)
        {
            return string.Format("/getmetafile/{0}/{1}.aspx", metaFileGuid, alias);
        }

        /// <summary>
        /// Same shape under /getmedia/, with the alias inserted unchanged.
        /// </summary>
        public string GetMediaImageUrl(Guid imageGuid, string alias, int? width = null, int? height = null)
        {
            var result = string.Format("/getmedia/{0}/{1}.aspx", imageGuid, alias);

            var paramsColl = new Dictionary<string, string>();

            if (width != null)
            {
                paramsColl.Add("width", width.Value.ToString());
            }

            if (height != null)
            {
                paramsColl.Add("height", height.Value.ToString());
            }

            var queryString = string.Join("&", paramsColl.Select(x => HttpUtility.UrlEncode(x.Key) + "=" + HttpUtility.UrlEncode(x.Value)));

            return result + "?" + queryString;

        }

        public string GetMediaFileUrl(Guid fileGuid, string alias)
        {
            return string.Format("/getmedia/{0}/{1}.aspx", fileGuid, alias);
        }

        /// <summary>
        /// Takes the culture from the current route data; it is null when the route has no culture
        /// value.
        /// </summary>
        public string GetProductUrl(string alias)
        {
            var culture = this.GetRouteValue<string>(CultureKey);

            return GetProductUrl(culture, alias);
        }

        /// <summary>
        /// The route values carry the culture and the product alias as the id, and routing decides
        /// which pattern produces the final URL.
        /// </summary>
        public string GetProductUrl(string culture, string alias)
        {
            var routeValues = new RouteValueDictionary();

            routeValues.Add(CultureKey, culture);
            routeValues.Add("action", "Index");
            routeValues.Add("controller", "Product");
            routeValues.Add(PageIdRouteKey, alias);

            return urlHelper.Action("Index", "Product", routeValues);
        }

        /// <summary>
        /// Gets url with preserved culture
        /// </summary>
        /// <param name="aliasPath">Alias path.</param>
        /// <returns>Relative url.</returns>
        public string GetUrl(string aliasPath)
        {
            // Keeps the language of the current request by reusing its culture route value.
            var currentCulture = (string)urlHelper.RequestContext.RouteData.Values[CultureKey];

            return GetUrl(currentCulture, aliasPath);
        }

        /// <summary>
        /// Strips slashes around the path, joins it, drops a trailing slash and lowercases
        /// everything. Example: ("EN", "/About/Team/") gives "/en/about/team", and a null path
        /// gives "/en".
        /// </summary>
        public string GetUrl(string cultureAlias, string aliasPath)
        {
            aliasPath = aliasPath?.Trim('/');

            return ("/" + cultureAlias + "/" + aliasPath).TrimEnd('/').ToLower();
        }

        public string GetHomepageUrl()
        {
            return urlHelper.Action("Index", "HomePage");
        }

        public string GetProductCategoryListingUrl()
        {
            return urlHelper.Action("Index", "ProductCategoryList");
        }

        public string GetProductCategoryUrl(string alias)
        {
            var culture = this.GetRouteValue<string>(CultureKey);

            return GetProductCategoryUrl(culture, alias);
        }

        /// <summary>
        /// Blank optional arguments are left out of the route values instead of being passed as
        /// empty strings; the controller comes from the dictionary, since only the action is named.
        /// </summary>
        public string GetProductCatalogueUrl(string id = null, string subcategory = null, string segment = null)
        {
            var culture = this.GetRouteValue<string>(CultureKey);

            var result = new RouteValueDictionary();

            result.Add(CultureKey, culture);
            result.Add("action", "Index");
            result.Add("controller", "ProductCategoryList");

            if (!string.IsNullOrWhiteSpace(id))
            {
                result.Add(PageIdRouteKey, id);
            }

            if (!string.IsNullOrWhiteSpace(subcategory))
            {
                result.Add("subcategory", subcategory);
            }

            if (!string.IsNullOrWhiteSpace(segment))
            {
                result.Add("segment", segment);
            }

            return urlHelper.Action("Index", result);
        }

        /// <summary>
        /// Same construction as GetProductUrl, but the route targets the ProductCategory
        /// controller.
        /// </summary>
        public string GetProductCategoryUrl(string culture, string alias)
        {
            var routeValues = new RouteValueDictionary();

            routeValues.Add(CultureKey, culture);
            routeValues.Add("action", "Index");
            routeValues.Add("controller", "ProductCategory");
            routeValues.Add(PageIdRouteKey, alias);

            return urlHelper.Action((string) routeValues["action"], routeValues);
        }

        public string GetSearchUrl()
        {
            return urlHelper.Action("Index", "Search");
        }

        public string GetGoBackUrl()
        {
            return GetGoBackUrl(string.Empty);
        }

        /// <summary>
        /// A missing referrer or one from another host falls back to the culture-prefixed default.
        /// A null referrer makes the host comparison unequal, so with an empty default the result
        /// is the culture root, for example "/en". A same-host referrer is returned in full.
        /// </summary>
        public string GetGoBackUrl(string defaultUrl)
        {
            var urlReferrer = urlHelper.RequestContext.HttpContext.Request.UrlReferrer;

            if(urlReferrer?.Host != urlHelper.RequestContext.HttpContext.Request.Url.Host)
            {
                return GetUrl(defaultUrl);
            }

            return urlReferrer?.ToString();
        }

        public string GetUrlReferrer()
        {
            var urlReferrer = urlHelper.RequestContext.HttpContext.Request.UrlReferrer;

            // Returns an empty string rather than null when the request has no referrer.
            return urlReferrer != null ? urlReferrer.ToString() : string.Empty;
        }

        /// <summary>
        /// Blank input yields an empty string; otherwise the result is the query portion as
        /// UriBuilder reports it, including its leading "?" when one is present.
        /// </summary>
        public string GetQueryString(string url)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                return string.Empty;
            }

            var builder = new UriBuilder(url);

            return builder.Query.ToString();
        }

        /// <summary>
        /// Uses the page's own culture, not the request's, to pick the alias.
        /// </summary>
        public string GetPageUrl(PageInfo pageInfo)
        {
            Guard.Null(() => pageInfo);

            var culture = pageInfo.Culture;

            var cultureAlias = siteFacade.GetCultureAlias(culture);

            return GetPageUrl(cultureAlias, pageInfo);
        }

        public string GetPageUrl(int documentId)
        {
            // A document the service cannot resolve reaches the Guard.Null check in the PageInfo
            // overload.
            var pageInfo = pageInfoService.GetPageInfo(documentId);

            return GetPageUrl(pageInfo);
        }

        /// <summary>
        /// The home page maps to the bare culture root, and that alias is not lowercased. Any other
        /// page appends DocumentUrlPath directly, so the path must begin with "/". Example: ("en",
        /// "/Products/Bread/") gives "/en/products/bread".
        /// </summary>
        public string GetPageUrl(string cultureAlias, PageInfo pageInfo)
        {
            if (string.Equals(pageInfo.ClassName, ClassNames.RalvaNixHomePage, StringComparison.OrdinalIgnoreCase))
            {
                return "/" + cultureAlias;
            }

            return ("/" + cultureAlias + pageInfo.DocumentUrlPath).TrimEnd('/').ToLower();
        }

        /// <summary>
        /// Returns null on routes that carry no PageInfo, such as plain MVC actions.
        /// </summary>
        public PageInfo GetCurrentPage()
        {
            return urlHelper.RequestContext.RouteData.Values.ContainsKey(PageInfoRouteKey)
                ? (PageInfo)urlHelper.RequestContext.RouteData.Values[PageInfoRouteKey]
                : null;
        }

        public string GetSafeUrlPart(string part, string siteName)
        {
            return urlProvider.GetSafeUrlPart(part, siteName).ToLower();
        }

        /// <summary>
        /// A missing key yields default(T); a stored value of another type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public T GetRouteValue<T>(string key)
        {
            return urlHelper.RequestContext.RouteData.Values.ContainsKey(key)
                ? (T)urlHelper.RequestContext.RouteData.Values[key]
                : default(T);
        }

        /// <summary>
        /// Gets value from query string.
        /// </summary>
        /// <returns>Value from query string.</returns>
        /// <param name="name">Name of the parameter.</param>
        public string GetUrlParameter(string name)
        {
            // Returns null when the parameter is absent.
            return urlHelper.RequestContext.HttpContext.Request.QueryString[name];
        }

        /// <summary>
        /// Returns the request's own query-string collection, not a copy.
        /// </summary>
        public NameValueCollection GetQueryString()
        {
            return urlHelper.RequestContext.HttpContext.Request.QueryString;
        }

        /// <summary>
        /// Joins the provider's safe label and the id with a hyphen. Example: a safe part
        /// "whole-grain" and id 42 give "whole-grain-42".
        /// </summary>
        public string GetFriendlyUrlParameter(string siteName, string label, int id)
        {
            return string.Format("{0}-{1}", GetSafeUrlPart(label, siteName), id);
        }

        /// <summary>
        /// Only the last hyphen-separated piece is parsed, so hyphens inside the label do not
        /// matter: "whole-grain-42" gives 42. A non-numeric tail makes int.Parse throw
        /// FormatException.
        /// </summary>
        public int GetIdFromFriendlyUrlParameter(string urlParameter)
        {
            var splited = urlParameter.Split('-');

            return int.Parse(splited[splited.Length - 1]);
        }

        public string GetCookieBarApi()
        {
            // The empty httproute value is the Web API convention that lets the MVC UrlHelper
            // generate a URL from the Web API route registered as "DefaultApi"; the other API
            // methods rely on it too.
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Consent", action = "TrackingConsent" });
        }

        public string GetCalratorCookieBarApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "CookieConsent", action = "TrackingConsent" });
        }

        /// <summary>
        /// Here the id comes first ("42-whole-grain"), so GetIdFromFriendlyUrlParameter, which
        /// reads the last piece, does not apply. The category value is appended without encoding.
        /// </summary>
        public string GetProductCategoryApi(int id, string title, string siteName)
        {
            var category = $"{id}-{this.GetSafeUrlPart(title, siteName)}";

            return
                urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ProductCategory", action = "Index" }) +
                "?category=" + category;
        }

        public string GetProductCatalogueApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Products", action = "GetProducts" });
        }

        public string GetContactFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ContactFormItem", action = "Create" });
        }

        public string GetZaltetixContactFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ZaltetixContactFormItem", action = "Create" });
        }

        public string GetFranchiseFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "FranchiseFormItem", action = "Create" });
        }

        public string GetZaltetixFranchiseFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ZaltetixFranchiseFormItem", action = "Create" });
        }

        public string GetZalrenexNewsletterFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ZalrenexNewsletter", action = "Subscribe" });
        }

        public string GetBakerySolutionsContactFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "BakerySolutionsContactFormItem", action = "Create" });
        }

        /// <summary>
        /// The form name becomes the route id, and the controller switches on an exact match of the
        /// site name. Each extra parameter goes through AddParameterToUrl, so its value is encoded.
        /// A key with several values arrives comma-joined through the NameValueCollection indexer.
        /// </summary>
        public string GetFormApi(string name, NameValueCollection parameters = null)
        {
            var controllerName = this.siteFacade.GetCurrentSiteName() == "BakerySolutions" ? "BakerySolutionsForm" : "Form";
            var result = urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = controllerName, action = "Subscribe", id = name });

            if (parameters != null)
            {
                foreach (var key in parameters.Keys)
                {
                    result = this.AddParameterToUrl(result, (string) key, parameters[(string) key]);
                }
            }

            return result;
        }

        public string GetZalrenexContactFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ZalrenexContactFormItem", action = "Create" });
        }

        public string GetArticleCategoryApi(ArticleCategory category)
        {
            var result = urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ArticleList", action = "Category" });

            // With no category the bare endpoint is returned; otherwise the category id is
            // URL-encoded into the query.
            if (category != null)
            {
                var categoryParam = "category=" + urlHelper.Encode(category.Id);
                result += "?" + categoryParam;
            }

            return result;
        }

        public string GetArticleApi(int nodeParentId)
        {
            // The parent node id is passed as the "category" query value.
            return string.Format("{0}?category={1}", urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Article", action = "Index" }), nodeParentId);
        }

        public string GetSearchArticlesApi()
        {
            // Exact, case-sensitive site-name match; every other site gets the generic Search
            // controller.
            if (siteFacade.GetCurrentSiteName() == "Zaltetix")
            {
                return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ZaltetixSearch", action = "Articles" });
            }

            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Search", action = "Articles" });
        }

        public string GetSearchProductsApi()
        {
            if (siteFacade.GetCurrentSiteName() == "Zaltetix")
            {
                return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ZaltetixSearch", action = "Products" });
            }

            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Search", action = "Products" });
        }

        /// <summary>
        /// Sites whose names match none of the three get the generic Search controller.
        /// </summary>
        public string GetSearchPagesApi()
        {
            var currentSiteName = siteFacade.GetCurrentSiteName();

            if (currentSiteName == "Zaltetix")
            {
                return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ZaltetixSearch", action = "Pages" });
            }

            if (currentSiteName == "RalvaNix")
            {
                return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "RalvaNixSearch", action = "Pages" });
            }

            if (currentSiteName == "BakerySolutions")
            {
                return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "BakerySolutionsSearch", action = "Pages" });
            }

            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Search", action = "Pages" });
        }

        public string GetOverviewApi(int id)
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Overview", action = "Index", id });
        }

        public string GetAnalyticApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Analytic", action = "Index" });
        }

        public string GetMeetDonutsApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "MeetDonuts", action = "Index" });
        }

        public string GetProductOverviewApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ProductOverview", action = "Index" });
        }

        public string GetProductOverviewApi(string typeIds)
        {
            // typeIds is appended as given, without encoding.
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ProductOverview", action = "Index" }) + "?types=" + typeIds;
        }

        public string GetLikeApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Like", action = "Index" });
        }

        public string GetDonutsB2bDownloadsListApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "DownloadsList", action = "Index" });
        }

        public string GetRalvaNixNewsletterFormApi(string listId)
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "RalvaNixNewsletter", action = "Subscribe", listId });
        }

        public string GetWishListApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "WishList", action = "GetWishList" });
        }

        public string GetUpdateWishListApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "WishList", action = "UpdateWishList" });
        }

        public string GetAdvisorApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "AdvisorSettings", action = "Index" });
        }

        public string GetClearWishListApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "WishList", action = "ClearWishList" });
        }

        public string GetStoreDetailUrl(Store store)
        {
            var culture = this.GetRouteValue<string>(CultureKey);

            return GetStoreDetailUrl(store, culture);
        }

        /// <summary>
        /// Builds the alias from the full name with spaces turned into hyphens, followed by the
        /// external id, and lowercases the whole URL. Example: "Main Street Bakery" with id 17
        /// gives an alias "Main-Street-Bakery-17" that appears lowercased in the result. Only
        /// spaces are replaced.
        /// </summary>
        public string GetStoreDetailUrl(Store store, string culture)
        {
            var alias = store.FullName.Replace(' ', '-') + '-' + store.ExternalId;

            var routeValues = new RouteValueDictionary();

            routeValues.Add(CultureKey, culture);
            routeValues.Add("action", "Detail");
            routeValues.Add("controller", "Store");
            routeValues.Add("alias", alias);

            return urlHelper.Action((string)routeValues["action"], routeValues).ToLower();
        }

        /// <summary>
        /// Prefers the CMS page of type "Dorbebex.Stores" for the current site and culture, and
        /// falls back to the StoresPage MVC action when none exists.
        /// </summary>
        public string GetStoresPageUrl()
        {
            var page = this.GetSinglePageInfoByType("Dorbebex.Stores");

            if (page != null)
            {
                return this.GetPageUrl(page);
            }

            return urlHelper.Action("Index", "StoresPage").ToLower();
        }

        public string GetStoreSearchApi(int? pageId = null)
        {
            var url = urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Store", action = "Search" });

            // A page id is added as an extra path segment, "{url}/{pageId}", not as a query value.
            if (pageId.HasValue) return $"{url}/{pageId}";

            return url;
        }

        public string GetCalratorNewsletterFormApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "CalratorNewsletter", action = "Subscribe" });
        }

        public string GetCalratorListingApi(string datasource, int nodeId)
        {
            // datasource is inserted into the query without encoding.
            return $"{urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Listing", action = "Index" })}?source={datasource}&parentNodeId={nodeId}";
        }

        public string GetOrganisationMapApi(int nodeId)
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "OrganisationMapItem", action = "Index", nodeId });
        }

        public string GetSetBusinessTypeApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "BusinessType", action = "SetBusinessType" });
        }

        public string GetProductListingApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "ProductListing", action = "Index" });
        }

        public string GetInspirationListingApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "Inspiration", action = "GetInspirationItems" });
        }

        public string GetDownloadCatalogApi()
        {
            return urlHelper.RouteUrl("DefaultApi", new { httproute = "", controller = "DownloadCatalog", action = "Submit" });
        }

        public string GetAbsoluteUrl(string relativeUrl)
        {
            Guard.NullOrEmpty(() => relativeUrl);

            var uri = new Uri(relativeUrl, UriKind.RelativeOrAbsolute);

            if (!uri.IsAbsoluteUri)
            {
                var url = VirtualPathUtility.IsAppRelative(relativeUrl)
                    ? VirtualPathUtility.ToAbsolute(relativeUrl)
                    : relativeUrl;
                uri = new Uri(urlHelper.RequestContext.HttpContext.Request.Url, url);
            }

            return uri.AbsoluteUri;
        }

        /// <summary>
        /// For a page, adds one entry per node culture that carries the raw DocumentUrlPath without
        /// a culture prefix. Without a page, adds one entry per site culture pointing to "/". In
        /// that branch the dictionary key is the alias and the value's Name is the culture name.
        /// </summary>
        public List<PageInfoCulture> GetLanguageUrls(PageInfo pageInfo)
        {
            var result = new List<PageInfoCulture>();

            if (pageInfo != null)
            {
                var nodeCultures = this.pageInfoService.GetNodeCultures(pageInfo.NodeId);

                foreach (var nodeCulture in nodeCultures)
                {
                    var cultureAlias = this.siteFacade.GetCultureAlias(nodeCulture.Culture);
                    var documentUrlPath = nodeCulture.DocumentUrlPath;
                    result.Add(new PageInfoCulture {CultureName = nodeCulture.Culture, CultureAlias = cultureAlias, Url = documentUrlPath });
                }
            }
            else
            {
                foreach (var keyValuePair in this.siteFacade.GetCurrentSiteCultures())
                {
                    var cultureName = keyValuePair.Key;
                    result.Add(new PageInfoCulture
                    {
                        CultureName = keyValuePair.Value.Name,
                        CultureAlias = cultureName,
                        Url = "/"
                    });
                }
            }

            return result;
        }

        public string GetHrefLangAbsoluteUrl(string contentCultureCode, string relativeUrl)
        {
            Guard.NullOrEmpty(() => relativeUrl);

            var uri = new Uri(relativeUrl, UriKind.RelativeOrAbsolute);

            if (!uri.IsAbsoluteUri)
            {
                var url = this.GetPageUrl(contentCultureCode, relativeUrl);

                uri = new Uri(this.GetAbsoluteUrl(url));
            }

            return uri.AbsoluteUri;
        }

        /// <summary>
        /// Returns null for a null or empty path. Unlike the PageInfo overload, a trailing slash is
        /// kept: ("EN", "/About/") gives "/en/about/". The path must start with "/".
        /// </summary>
        public string GetPageUrl(string cultureAlias, string documentUrlPath)
        {
            if (!string.IsNullOrEmpty(documentUrlPath))
            {
                return $"/{cultureAlias.ToLower()}{documentUrlPath}".ToLower();
            }

            return null;
        }

        #region MetaFile url by Product ID
        public string GetProductMetafileUrl (int id)
        {
            return urlHelper.Action("Product", "MetaFile", new { Id = id });
        }
        #endregion

        #region helpers

        /// <summary>
        /// Looks up a page of the given type for the current site id and culture; GetStoresPageUrl
        /// treats a null result as "no such page".
        /// </summary>
        private PageInfo GetSinglePageInfoByType(string pageType)
        {
            return this.pageInfoService.GetPageInfoByType(this.siteProvider.GetCurrentSiteId(), this.siteFacade.GetCurrentCulture(), pageType);
        }

        #endregion
    }
}
