/*
 * Builds one shared fixture in its constructor. A temporary folder of JSON files is written and
 * passed to StandInData.Load. The files describe one site with two cultures, a page tree, and
 * object tables for route translations, redirects, forms, products and their files. The current
 * site name is then set to match, and an AutoMapper mapper is assembled from the profiles of every
 * concrete IApplicationModule in the infrastructure assembly.
 */
using System;
using System.IO;
using System.Linq;
using AutoMapper;
using AutoMapper.Extensions.ExpressionMapping;
using CMS.DataEngine;
using CMS.SiteProvider;
using Jalvetix.Common;
using RalvaNix.Infrastructure.Kentico;
using Xunit;

namespace RalvaNix.Infrastructure.Kentico.Tests
{
    // Writes a small Zalrenex data folder for the Kentico stand-in and maps with the profiles the 017 modules list.
    public class KenticoData
    {
        /// <summary>
        /// Matches SiteID in sites.json and the site ids on the redirect, form, product and
        /// category rows, so tests pass it to select this site's data.
        /// </summary>
        public const int SiteId = 2;
        /// <summary>
        /// Equals the NodeGUID of the /About page, so tests can start relationship lookups from
        /// that page.
        /// </summary>
        public static readonly Guid AboutGuid = new Guid("0a000000-0000-4000-8000-000000000001");

        public KenticoData()
        {
            // A new GUID per fixture gives each run its own folder, so files left by earlier runs
            // cannot collide with this one.
            var folder = Path.Combine(Path.GetTempPath(), "kentico-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "pages"));
            Directory.CreateDirectory(Path.Combine(folder, "objects"));
            // The JSON is written with single quotes to avoid escaping inside C# strings and
            // converted to double quotes here. Any apostrophe in a value would be converted as
            // well.
            void Write(string name, string json) => File.WriteAllText(Path.Combine(folder, name), json.Replace('\'', '"'));
            Write("sites.json", "[{'SiteID':2,'SiteName':'Zalrenex','SiteDomainName':'localhost','SiteDefaultCulture':'en-GB','SiteCultures':['en-GB','de-DE']}]");
            Write("cultures.json", "[{'CultureID':1,'CultureCode':'en-GB','CultureAlias':'en'},{'CultureID':2,'CultureCode':'de-DE','CultureAlias':'de'}]");
            Write("settings.json", "{'Global':{'CMSCacheMinutes':10}}");
            // Entries without a ClassName act as plain parent nodes. Second has only an en-GB
            // version and Cake is not in About's relationship, which lets tests check culture and
            // relationship filtering.
            Write("pages/Zalrenex.json", @"[
{'NodeAliasPath':'/Widgets'},
{'NodeAliasPath':'/Widgets/Carousel','ClassName':'Zalrenex.ContentCarouselContainer','Cultures':{'en-GB':{'Title':'Carousel'},'de-DE':{'Title':'Karussell'}}},
{'NodeAliasPath':'/Widgets/Carousel/First','ClassName':'Zalrenex.ContentCarouselItem','Cultures':{'en-GB':{'Title':'First','Text':'One','HideTitle':true},'de-DE':{'Title':'Erste','Text':'Eins'}}},
{'NodeAliasPath':'/Widgets/Carousel/Second','ClassName':'Zalrenex.ContentCarouselItem','Cultures':{'en-GB':{'Title':'Second'}}},
{'NodeAliasPath':'/About','NodeGUID':'0a000000-0000-4000-8000-000000000001','ClassName':'Zalrenex.ContentPage','Relationships':{'RelatedArticles':['/Articles/Bread']},
 'Cultures':{'en-GB':{'DocumentName':'About','Title':'About us','DocumentUrlPath':'/en-GB/about-us'},'de-DE':{'DocumentName':'Über uns','Title':'Über uns','DocumentUrlPath':'/de-DE/ueber-uns'}}},
{'NodeAliasPath':'/Articles'},
{'NodeAliasPath':'/Articles/Bread','ClassName':'Zalrenex.Article','Cultures':{'en-GB':{'Title':'Bread','Perex':'Fresh'}}},
{'NodeAliasPath':'/Articles/Cake','ClassName':'Zalrenex.Article','Cultures':{'en-GB':{'Title':'Cake'}}},
{'NodeAliasPath':'/Languages','ClassName':'Calrator.LanguageSwitcher','Cultures':{'en-GB':{'DocumentName':'Languages','Title':'Languages'}}}]");
            Write("objects/Jalvetix.RouteTranslation.json", "[{'RouteTranslationID':1,'Culture':'de-DE','RouteValue':'products','TranslatedValue':'produkte'}]");
            // The first source carries surrounding spaces and capitals, and the second belongs to
            // site 1, so tests can check normalisation and site filtering.
            Write("objects/UrlRedirection.GeneralRedirect.json", @"[{'GeneralRedirectID':1,'GeneralRedirectSiteID':2,'GeneralRedirectFrom':' /Old-Page ','GeneralRedirectTo':'/en/about-us','GeneralRedirectStatusCode':301},
{'GeneralRedirectID':2,'GeneralRedirectSiteID':1,'GeneralRedirectFrom':'/other','GeneralRedirectTo':'/','GeneralRedirectStatusCode':302}]");
            Write("objects/CMS.Form.json", "[{'FormID':1,'FormName':'ZalrenexContactForm','FormSiteID':2},{'FormID':2,'FormName':'DownloadFormZalrenex','FormSiteID':2}]");
            Write("objects/RalvaNix.Product.json", "[{'ProductID':1,'Code':'ZX1','Name':'Croissant','Priority':1,'IsEnabled':true,'IsNew':true}]");
            Write("objects/RalvaNix.ProductSite.json", "[{'ProductSiteID':1,'ProductId':1,'SiteId':2}]");
            Write("objects/RalvaNix.ProductText.json", "[{'ProductTextID':1,'ProductID':1,'Culture':'de-DE','Title':'Buttercroissant'}]");
            Write("objects/RalvaNix.ProductCategory.json", "[{'ProductCategoryID':5,'ProductCategoryDisplayName':'Viennoiserie','ProductCategoryName':'viennoiserie','ProductCategoryParentID':0,'ProductCategoryPriority':1,'ProductCategoryIsEnabled':true,'ProductCategorySiteID':2,'ProductCategoryImageType':''}]");
            Write("objects/RalvaNix.ProductCategoryText.json", "[{'ProductCategoryTextID':1,'ProductCategoryID':5,'Culture':'de-DE','Title':'Feingebäck'},{'ProductCategoryTextID':2,'ProductCategoryID':5,'Culture':'en-GB','Title':'Pastries'}]");
            Write("objects/RalvaNix.CategoryProduct.json", "[{'CategoryProductID':1,'ProductCategoryID':5,'ProductID':1}]");
            // Ties croissant.jpg to product 1 through the object type and the Image group name.
            Write("objects/CMS.MetaFile.json", "[{'MetaFileID':1,'MetaFileObjectID':1,'MetaFileObjectType':'ralvanix.product','MetaFileGroupName':'Image','MetaFileName':'croissant.jpg','MetaFileGUID':'0b000000-0000-4000-8000-000000000001'}]");
            StandInData.Load(folder);
            // Set to the SiteName written in sites.json.
            SiteContext.CurrentSiteName = "Zalrenex";

            // Expression mapping is added so that filters written against domain types can be
            // translated by the mapper.
            Mapper = new MapperConfiguration(cfg =>
            {
                cfg.AddExpressionMapping();
                var modules = typeof(InfrastructureKenticoModule).Assembly.GetTypes().Where(t => typeof(IApplicationModule).IsAssignableFrom(t) && !t.IsAbstract);
                // A module returning null counts as having no profiles. Grouping by FullName keeps
                // only the first of any profile listed by several modules, so each profile is
                // added once.
                foreach (var profile in modules.SelectMany(m => ((IApplicationModule)Activator.CreateInstance(m)).GetAutomapperProfiles() ?? new Type[0]).GroupBy(p => p.FullName).Select(g => g.First()))
                {
                    cfg.AddProfile(profile);
                }
            }).CreateMapper();
        }

        public IMapper Mapper { get; }
    }

    /// <summary>
    /// xUnit creates one KenticoData for the whole "Kentico" collection and hands it to every test
    /// class marked with that name. The folder and mapper are therefore built once, and those
    /// classes do not run in parallel with each other.
    /// </summary>
    [CollectionDefinition("Kentico")]
    public class KenticoCollection : ICollectionFixture<KenticoData>
    {
    }
}
