/*
 * Test doubles that let facades and services run without a CMS. Fake makes Castle DynamicProxy
 * interface proxies whose calls go to given objects or named delegates. Store is an in-memory list
 * that answers the repository interfaces. Site answers the site, culture and resource provider
 * interfaces itself and builds the SiteFacade and UrlFacade. Context gives the URL helper a
 * request it can read. Site's constructor replaces the static HttpContext.Current, so each new
 * Site changes shared state for every test that runs after it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Http;
using System.Web.Mvc;
using System.Web.Routing;
using AutoMapper;
using Castle.DynamicProxy;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Repositories;
using RalvaNix.Domain.Common;
using RalvaNix.Domain.Services.Dorbebex.Services;
using RalvaNix.Domain.Services.Pages;

namespace RalvaNix.Application.Web.Tests
{
    // Interfaces answered by the given objects: a member goes to the first object that implements its interface,
    // else to a (name, delegate) pair of the same name; anything else returns its type's default.
    public static class Fake
    {
        /// <summary>
        /// One generator is shared so Castle can reuse the proxy types it has already generated.
        /// </summary>
        private static readonly ProxyGenerator Generator = new ProxyGenerator();

        /// <summary>
        /// The proxy has no target, so every call lands in Forward.Intercept.
        /// </summary>
        public static T Of<T>(params object[] targets) where T : class => (T)Generator.CreateInterfaceProxyWithoutTarget(typeof(T), new Forward(targets));

        /// <summary>
        /// Wraps the items in a Store. Members of T that Store's interfaces declare go to it; other
        /// members get the default.
        /// </summary>
        public static T Pages<T, TEntity>(params TEntity[] items) where T : class where TEntity : class => Of<T>(new Store<TEntity>(items));

        private class Forward : IInterceptor
        {
            private readonly object[] targets;

            public Forward(object[] targets) => this.targets = targets;

            public void Intercept(IInvocation invocation)
            {
                var method = invocation.Method;
                // DeclaringType is the interface that declares the member. A member inherited from
                // IBasePageRepository<Article> by IArticleRepository therefore goes to a
                // Store<Article>. The first matching object wins.
                var target = targets.FirstOrDefault(t => method.DeclaringType.IsInstanceOfType(t));
                // A pair is recognised by its ValueTuple`2 type name. Item1 is compared with the
                // method name, so all overloads of one name share the delegate. DynamicInvoke
                // needs the delegate's parameters to match the call's arguments.
                var named = targets.Where(t => t.GetType().Name == "ValueTuple`2" && (string)t.GetType().GetField("Item1").GetValue(t) == method.Name)
                    .Select(t => (Delegate)t.GetType().GetField("Item2").GetValue(t)).FirstOrDefault();
                // Order: implementing object, then named delegate, then default. Void and
                // reference returns give null, so a collection-returning member yields null, not
                // an empty list. Value types are created zeroed, e.g. 0 for int.
                invocation.ReturnValue = target != null ? method.Invoke(target, invocation.Arguments)
                    : named != null ? named.DynamicInvoke(invocation.Arguments)
                    : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            }
        }
    }

    // Pages or table items kept in a list; filters, orderings and paging are applied to it.
    public class Store<T> : IBasePageRepository<T>, IRepository<T> where T : class
    {
        private readonly List<T> items;

        /// <summary>
        /// ToList copies the items, so CreateOrUpdate and Delete change this list and not the
        /// caller's array.
        /// </summary>
        public Store(IEnumerable<T> items) => this.items = items.ToList();

        private IQueryable<T> Query(Expression<Func<T, bool>> filter = null, Expression<Func<IQueryable<T>, IOrderedQueryable<T>>> orderBy = null)
        {
            // A null filter keeps every item. The ordering expression is compiled and run in
            // memory.
            var query = items.AsQueryable().Where(filter ?? (x => true));
            return orderBy == null ? query : orderBy.Compile()(query);
        }

        /// <summary>
        /// Properties are found by name; when T has none of that name the result is null.
        /// </summary>
        private static object Value(T item, string name) => typeof(T).GetProperty(name)?.GetValue(item);

        /// <summary>
        /// DocumentId is tried before Id. Equals compares boxed values, so only an int property
        /// holding objectId matches; a string Id such as "recipes" never does.
        /// </summary>
        public T Get(int objectId) => items.FirstOrDefault(x => Equals(Value(x, "DocumentId") ?? Value(x, "Id"), objectId));
        public T Get(Guid nodeGuid, string culture) => items.FirstOrDefault(x => Equals(Value(x, "NodeGuid"), nodeGuid));
        /// <summary>
        /// siteId and culture are ignored by every method, so each item counts for any site and
        /// culture.
        /// </summary>
        public T GetSingle(int siteId, string culture) => Query().FirstOrDefault();
        public T GetSingle(int siteId, string culture, Expression<Func<T, bool>> filter) => Query(filter).FirstOrDefault();
        public IEnumerable<T> GetAll(int siteId, string culture) => Query().ToList();
        public IEnumerable<T> GetAll(int siteId, string culture, Expression<Func<T, bool>> filter) => Query(filter).ToList();
        public IEnumerable<T> GetAll(int siteId, string culture, Expression<Func<T, bool>> filter, Expression<Func<IQueryable<T>, IOrderedQueryable<T>>> orderBy) => Query(filter, orderBy).ToList();
        /// <summary>
        /// A null topN takes every match, in list order.
        /// </summary>
        public IEnumerable<T> GetAllSortedByPublishDate(int siteId, string culture, Expression<Func<T, bool>> filter, int? topN) => Query(filter).Take(topN ?? int.MaxValue).ToList();
        public PagedData<T> GetPagedData(int siteId, string culture, int page, int pageSize) => GetPagedData(siteId, culture, page, pageSize, null, null);
        public PagedData<T> GetPagedData(int siteId, string culture, int page, int pageSize, Expression<Func<T, bool>> filter) => GetPagedData(siteId, culture, page, pageSize, filter, null);

        /// <summary>
        /// page is 1-based. With 3 items, page 2 and pageSize 2: Skip 2 leaves 1 item, and Pages =
        /// (3 + 1) / 2 = 2. A pageSize of 0 throws DivideByZeroException when Pages is computed.
        /// </summary>
        public PagedData<T> GetPagedData(int siteId, string culture, int page, int pageSize, Expression<Func<T, bool>> filter, Expression<Func<IQueryable<T>, IOrderedQueryable<T>>> orderBy)
        {
            var all = Query(filter, orderBy).ToList();
            return new PagedData<T>
            {
                Data = all.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                Pagination = new Pagination { Page = page, PageSize = pageSize, TotalRecords = all.Count, Pages = (all.Count + pageSize - 1) / pageSize },
            };
        }

        /// <summary>
        /// offset counts items, not pages; TotalRecords counts matches before the slice.
        /// </summary>
        public ListedData<T> GetListedData(int siteId, string culture, int offset, int limit, Expression<Func<T, bool>> filter, Expression<Func<IQueryable<T>, IOrderedQueryable<T>>> orderBy)
        {
            var all = Query(filter, orderBy).ToList();
            return new ListedData<T> { Data = all.Skip(offset).Take(limit).ToList(), Offset = offset, Limit = limit, TotalRecords = all.Count };
        }

        public ListedData<T> GetListedDataSortedByPublishDate(int siteId, string culture, int offset, int limit, Expression<Func<T, bool>> filter = null) => GetListedData(siteId, culture, offset, limit, filter, null);
        /// <summary>
        /// Gives every item, whatever the node and relationship.
        /// </summary>
        public IEnumerable<T> GetRelatedPages(int siteId, string culture, Guid nodeGuid, string relationshipName) => items;
        /// <summary>
        /// Always appends, so passing an entity already in the list lists it twice.
        /// </summary>
        public T CreateOrUpdate(T entity) { items.Add(entity); return entity; }
        public IEnumerable<T> GetAll() => items;
        public IEnumerable<T> GetAll(Expression<Func<T, bool>> filter) => Query(filter).ToList();
        public void Delete(T entity) => items.Remove(entity);
        /// <summary>
        /// An unknown id gives Remove(null), which removes nothing.
        /// </summary>
        public void Delete(int entityId) => items.Remove(Get(entityId));
        public T GetSingle(Expression<Func<T, bool>> filter) => Query(filter).FirstOrDefault();
    }

    // One site ("Zalrenex", id 1, en-GB) with its resource strings; the facades every facade leans on; the mapper of the loaded profiles.
    public class Site : ISiteProvider, ISiteCultureProvider, IResourceProvider
    {
        /// <summary>
        /// Static, so every Site shares this culture.
        /// </summary>
        public static readonly CultureInfo Culture = new CultureInfo("en-GB");
        /// <summary>
        /// Resource names are matched without regard to case.
        /// </summary>
        public readonly Dictionary<string, string> Resources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        public string Name = "Zalrenex";

        public SiteFacade SiteFacade { get; }
        public UrlFacade UrlFacade { get; }
        public IMapper Mapper { get; } = MappingConfigurationTests.Configuration().CreateMapper();

        public Site()
        {
            var domainCultures = Fake.Of<Domain.Abstractions.Dorbebex.Repositories.DomainCultures.IDomainCultureRepository>();
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/en-gb/", ""), new HttpResponse(new StringWriter()));
            var routes = new RouteCollection();
            // Route "Default" is given the culture default en-gb; DefaultApi has an optional id.
            routes.MapRoute("Default", "{culture}/{controller}/{action}", new { culture = "en-gb" });
            routes.MapHttpRoute("DefaultApi", "api/{controller}/{action}/{id}", new { id = RouteParameter.Optional });
            var routeData = new RouteData();
            // Puts en-gb under UrlFacade.CultureKey in the route values the URL helper starts
            // from.
            routeData.Values[UrlFacade.CultureKey] = "en-gb";
            var urlHelper = new UrlHelper(new RequestContext(new Context(HttpContext.Current.Request.Url), routeData), routes);
            // Site itself is passed as three of the facade's providers.
            SiteFacade = new SiteFacade(this, this, this, new DomainCultureService(domainCultures));
            // Built after SiteFacade, which it takes as an argument.
            UrlFacade = new UrlFacade(new PageInfoService(Fake.Of<IPageInfoProvider>()), Fake.Of<IUrlProvider>(), urlHelper, this, SiteFacade);
        }

        public string GetCurrentSiteName() => Name;
        public int GetCurrentSiteId() => 1;
        public int GetSiteId(string siteName) => 1;
        public bool IsPreviewMode() => false;
        public string GetPreferredCultureCookieName() => "culture";
        public string GetPreferredUICultureCookieName() => "uiculture";
        public string GetPreferredCulture() => Culture.Name;
        public string GetPreferredUICulture() => Culture.Name;
        public IEnumerable<CultureInfo> GetSiteCultures(int siteId) => new[] { Culture };
        public Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(int siteId) => new Dictionary<string, CultureInfo> { ["en-gb"] = Culture };
        public Dictionary<string, CultureInfo> GetSiteCulturesWithAlias(string siteName) => GetSiteCulturesWithAlias(1);
        public CultureInfo GetSiteCurrentCulture(string siteName) => Culture;
        public string GetSiteCurrentLanguage(string siteName) => "en";
        public string GetSiteCurrentCountry(string siteName) => "GB";
        public CultureInfo GetSiteDefaultCulture(string siteName) => Culture;
        public string GetSiteDefaultCultureAlias(string siteName) => "en-gb";
        /// <summary>
        /// An unknown name gives the name itself, and null gives null.
        /// </summary>
        public string GetResourceString(string name) => name != null && Resources.TryGetValue(name, out var value) ? value : name;
        public string GetResourceString(string name, string culture) => GetResourceString(name);
        public string GetLocalizedString(string text, string culture) => text;
        public string GetSettingsKey(string key) => Settings.TryGetValue(key, out var value) ? value : null;
        public string GetSettingsKey(int siteId, string key) => GetSettingsKey(key);
        /// <summary>
        /// A missing key gives default(T). Otherwise the text is converted, e.g. "5" to 5 for int;
        /// text that doesn't fit throws from Convert.ChangeType.
        /// </summary>
        public T GetSettingsKey<T>(string key) => GetSettingsKey(key) == null ? default(T) : (T)Convert.ChangeType(GetSettingsKey(key), typeof(T));
        public string GetGlobalSettingsKey(string key) => GetSettingsKey(key);
    }

    // The request that the URL helper reads (Mono's own HttpContext reads the web configuration when it builds URLs).
    public class Context : HttpContextBase
    {
        private readonly TestRequest request;
        private readonly HttpResponseBase response = new TestResponse();

        public Context(Uri url) => request = new TestRequest(url);

        public override HttpRequestBase Request => request;
        public override HttpResponseBase Response => response;
        public override System.Collections.IDictionary Items { get; } = new System.Collections.Hashtable();
        /// <summary>
        /// Every service lookup gives null.
        /// </summary>
        public override object GetService(Type serviceType) => null;

        private class TestRequest : HttpRequestBase
        {
            private readonly Uri url;
            private readonly NameValueCollection query;

            /// <summary>
            /// The query string is parsed once, from the URL given at construction.
            /// </summary>
            public TestRequest(Uri url) { this.url = url; query = HttpUtility.ParseQueryString(url.Query); }

            public override Uri Url => url;
            public override string ApplicationPath => "/";
            public override string AppRelativeCurrentExecutionFilePath => "~" + url.AbsolutePath;
            public override string PathInfo => "";
            public override NameValueCollection QueryString => query;
            public override Uri UrlReferrer => null;
            public override NameValueCollection ServerVariables { get; } = new NameValueCollection();
        }

        private class TestResponse : HttpResponseBase
        {
            /// <summary>
            /// Paths are returned as given.
            /// </summary>
            public override string ApplyAppPathModifier(string virtualPath) => virtualPath;
        }
    }
}
