using System.Collections.Generic;
using System.Reflection;
using Calrator.WebAPI;
using RalvaNix.WebAPI.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calrator.WebAPI.Tests
{
    // Calrator.WebAPI's own application start (Global.asax) on the stand-in data with a few Calrator recipes.
    public class CalratorFixture : ApiFixture
    {
        protected override void AddData(string folder)
        {
            TestData.Pages(folder, "Calrator",
                new { NodeAliasPath = "/Recipes", NodeID = 8001, ClassName = "CMS.Folder", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Recipes" } } },
                new { NodeAliasPath = "/Recipes/Waffles", ClassName = "Calrator.Recipe", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Waffles", DocumentUrlPath = "/recipes/waffles", Title = "Brussels waffles", Perex = "Light and crisp." } } },
                new { NodeAliasPath = "/Recipes/Pancakes", ClassName = "Calrator.Recipe", Cultures = new Dictionary<string, object> { ["nl-BE"] = new { DocumentName = "Pancakes", DocumentUrlPath = "/recipes/pancakes", Title = "Pancakes", Perex = "For a Sunday morning." } } });
        }

        protected override void Start()
        {
            typeof(WebApiApplication).GetMethod("Application_Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new WebApiApplication(), null);
        }
    }

    [CollectionDefinition("Calrator")]
    public class CalratorCollection : ICollectionFixture<CalratorFixture>
    {
    }
}
