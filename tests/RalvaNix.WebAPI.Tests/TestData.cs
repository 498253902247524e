using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace RalvaNix.WebAPI.Tests
{
    // Pages and rows the tests add to the stand-in data before it is loaded.
    public static class TestData
    {
        public static void Write(string folder)
        {
            Objects(folder, "RalvaNix.DomainCulture",
                new { SiteId = 3, Domain = "dorbebex.localhost", CultureCode = "nl-BE", UICultureCode = "nl-BE", CultureAlias = "nl", IsDefault = true },
                new { SiteId = 3, Domain = "dorbebex.localhost", CultureCode = "fr-BE", UICultureCode = "fr-BE", CultureAlias = "fr", IsDefault = false },
                new { SiteId = 5, Domain = "zaltetix.localhost", CultureCode = "nl-BE", UICultureCode = "nl-BE", CultureAlias = "nl", IsDefault = true },
                new { SiteId = 5, Domain = "zaltetix.localhost", CultureCode = "fr-BE", UICultureCode = "fr-BE", CultureAlias = "fr", IsDefault = false });
            Objects(folder, "RalvaNix.BusinessType",
                new { BusinessTypeID = 1, BusinessTypeDisplayName = "Artisan bakers", BusinessTypeGroupName = "bakers", BusinessTypeCultureCode = "nl-BE", BusinessTypeSiteId = 4, BusinessTypeOrder = 1 });
            Pages(folder, "RalvaNix",
                new { NodeAliasPath = "/News", NodeID = 5001, ClassName = "CMS.Folder", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "News" } } },
                new { NodeAliasPath = "/News/Harvest", ClassName = "RalvaNix.Article", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Harvest", DocumentUrlPath = "/news/harvest", Title = "A good harvest", TeaserText = "Wheat from our own region.", DocumentPublishFrom = "2024-05-01T00:00:00" } } },
                new { NodeAliasPath = "/News/Bakery", ClassName = "RalvaNix.Article", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Bakery", DocumentUrlPath = "/news/bakery", Title = "A new bakery", TeaserText = "Opened in Ghent.", DocumentPublishFrom = "2024-06-01T00:00:00" } } });
            Pages(folder, "BakerySolutions",
                new { NodeAliasPath = "/Artisan-bakers", ClassName = "BakerySolutions.BusinessTypeHomePage", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Artisan bakers", DocumentUrlPath = "/artisan-bakers", Title = "Artisan bakers", BusinessType = 1 } } },
                new { NodeAliasPath = "/Insights", ClassName = "CMS.Folder", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Insights" } } },
                new { NodeAliasPath = "/Insights/Sourdough", ClassName = "BakerySolutions.BusinessInsight", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Sourdough", DocumentUrlPath = "/insights/sourdough", Title = "Sourdough for every bakery" } } });
        }

        public static void Pages(string folder, string siteName, params object[] pages)
        {
            File.WriteAllText(Path.Combine(folder, "pages", siteName + ".json"), JsonConvert.SerializeObject(pages));
        }

        public static void Objects(string folder, string className, params object[] rows)
        {
            File.WriteAllText(Path.Combine(folder, "objects", className + ".json"), JsonConvert.SerializeObject(rows));
        }
    }
}
