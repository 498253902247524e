/*
 * Builds the site's route table in a fixed order; since the first matching route wins, that order
 * decides which controller handles a URL. Ignored paths and Kentico's own routes come first,
 * followed by the exact SEO files, the content tree and the product and catalogue routes. Next
 * come two generic routes with translated controller and action names, and last a catch-all to the
 * not-found page. The site id, default culture and cultures of the site named Zalrenex feed one
 * culture constraint and one route handler, which most routes share.
 */
using Jalvetix.RouteCultures;
using Jalvetix.RouteTranslations;
using Jalvetix.RouteTranslations.Extensions;
using Jalvetix.RouteTranslations.Kentico;
using RalvaNix.Domain;
using RalvaNix.Domain.Abstractions.Providers;
using Zalrenex.Web.Routing;
using Kentico.Web.Mvc;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;

namespace Zalrenex.Web.App_Start
{
    public class RouteConfig
    {
        /// <summary>
        /// Supplies the static translations for controller and action segments, while
        /// productTranslationRepository supplies the dynamic ones for product ids.
        /// </summary>
        readonly RouteTranslationRepository routeTranslationRepository;
        readonly ProductTranslationRepository productTranslationRepository;

        readonly ISiteCultureProvider cultureProvider;
        readonly ISiteProvider siteProvider;

        public RouteConfig(
            RouteTranslationRepository routeTranslationRepository,
            ProductTranslationRepository productTranslationRepository,
            ISiteCultureProvider cultureProvider,
            ISiteProvider siteProvider)
        {
            this.routeTranslationRepository = routeTranslationRepository ?? throw new ArgumentNullException(nameof(routeTranslationRepository));
            this.productTranslationRepository = productTranslationRepository ?? throw new ArgumentNullException(nameof(productTranslationRepository));
            this.cultureProvider = cultureProvider ?? throw new ArgumentNullException(nameof(cultureProvider));
            this.siteProvider = siteProvider ?? throw new ArgumentNullException(nameof(siteProvider));
        }

        /// <summary>
        /// https://docs.kentico.com/k12sp/configuring-kentico/configuring-websites/configuring-custom-urls/custom-url-routes/routing-and-url-patterns-in-kentico-mvc
        /// </summary>
        public void Register()
        {
            var routes = RouteTable.Routes;

            var routeTranslatorFactory = new RouteTranslatorFactory();
            // Created with no second argument, unlike the product and catalogue translators, and
            // shared by both generic routes.
            var routeTranslator = routeTranslatorFactory.CreateStatic(routeTranslationRepository);
            
            string siteName = "Zalrenex";

            /// localization settings
            int sitId = siteProvider.GetSiteId(siteName);
            // These values are read once, when Register runs, and the constraint and handler below
            // keep them for every request.
            var defaultCulture = cultureProvider.GetSiteDefaultCulture(siteName);
            var siteCultures = cultureProvider.GetSiteCulturesWithAlias(siteName);

            // The constraint limits {culture} to the site's cultures. The handler is used by the
            // page builder route, the tree route and all four translated routes.
            var cultureConstraint = new SiteCultureConstraint(siteCultures);
            var siteCultureHandler = new SiteCultureHandler(sitId, defaultCulture, siteCultures);

            // Attachments
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // Requests for .axd handlers, and for favicon.ico at any depth, skip MVC routing.
            routes.IgnoreRoute("{*favicon}", new { favicon = @"(.*/)?favicon.ico(/.*)?" });
            routes.Kentico().MapRoutes();

            // Pagebuilders
            var pageBuilderRoute = (Route)routes["Kentico.PageBuilder.Widgets"];
            // The cast assumes MapRoutes above registered a route under this name; if it is
            // missing, the lookup yields null and setting the handler throws.
            pageBuilderRoute.RouteHandler = siteCultureHandler;

            // SEO
            routes.MapRoute(
                name: "SitemapXml",
                url: "sitemap.xml",
                defaults: new { controller = "Sitemap", action = "Index" });

            // Both SEO routes are exact paths placed before the tree route, so sitemap.xml and
            // robots.txt match here first.
            routes.MapRoute(
                name: "RobotsTxt",
                url: "robots.txt",
                defaults: new { controller = "RobotsTxt", action = "Index" });

            // Article 
            var treeRoute = new PageTreeRoute(
                siteCultureHandler,
                new Dictionary<string, RouteValueDictionary>()
                {
                    {
                        ClassNames.ZalrenexArticle,
                        new RouteValueDictionary(new { controller = "Article", action = "Index" })
                    },
                    {
                        ClassNames.ZalrenexContentPage,
                        new RouteValueDictionary(new { controller = "ContentPage", action = "Index" })
                    }
                },
                new RouteValueDictionary(new { culture = cultureConstraint }));

            // The tree route sends pages of the article and content page classes to their
            // controllers, but only when the culture value passes the site constraint.
            routes.Add(treeRoute);
            
            // type of product
            var productRouteTranslator = routeTranslatorFactory.CreateStatic(routeTranslationRepository, "Product");
            // Product id segments are translated dynamically from product data, while catalogue
            // ids are left as typed.
            var productOpenInRouteTranslator = routeTranslatorFactory.CreateDynamic(productTranslationRepository);
            var productRoute = routes.MapTranslatedRoute(
                name: "ProductRoute",
                url: "{culture}/{controller}/{id}",
                defaults: new { controller = "Product", action = "Index" },
                translationProviders: new 
                { 
                    controller = productRouteTranslator, 
                    id = productOpenInRouteTranslator 
                },
                constraints: new { culture = cultureConstraint }, 
                routeHandler: siteCultureHandler);

            // Product and catalogue routes share the pattern {culture}/{controller}/{id}, so the
            // allowed controller values set here and on the catalogue route are what separate
            // them. ProductRoute is tried first.
            productRoute.SetAllowedRouteValueTranslations("controller", productRouteTranslator.Translations);

            // category of product
            var catalogueRouteTranslator = routeTranslatorFactory.CreateStatic(routeTranslationRepository, "ProductCategoryList");
            var catalogueRoute = routes.MapTranslatedRoute(
                name: "CatalogueRoute",
                url: "{culture}/{controller}/{id}",
                defaults: new { controller = "ProductCategoryList", action = "Index"  },
                translationProviders: new
                {
                    controller = catalogueRouteTranslator,
                },
                constraints: new { culture = cultureConstraint },
                routeHandler: siteCultureHandler);

            // The generic routes and the catch-all follow. For example, a four-segment path whose
            // first segment is not a site culture fails DefaultWithCulture and has too many
            // segments for Default. It then reaches NotFoundPage, which uses the default handler.
            catalogueRoute.SetAllowedRouteValueTranslations("controller", catalogueRouteTranslator.Translations);

            // with culture
            routes.MapTranslatedRoute(
                name: "DefaultWithCulture",
                url: "{culture}/{controller}/{action}/{id}",
                defaults: new { controller = "HomePage", action = "Index", id = string.Empty },
                translationProviders: new
                {
                    controller = routeTranslator,
                    action = routeTranslator
                },
                constraints: new { culture = cultureConstraint },
                routeHandler: siteCultureHandler);

            // default
            routes.MapTranslatedRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Default", action = "Index", id = string.Empty },
                translationProviders: new
                {
                    controller = routeTranslator,
                    action = routeTranslator
                },
                constraints: null /*no culture*/,
                routeHandler: siteCultureHandler
            );

            // not found page
            routes.MapRoute(
                 name: "NotFoundPage",
                 url: "{*url}",
                 defaults: new { controller = "NotFoundPage", action = "Index" }
            );

        }
    }

}
