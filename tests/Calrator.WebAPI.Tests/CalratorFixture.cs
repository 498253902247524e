/*
 * Lets the tests run against Calrator.WebAPI by supplying the Start step that the ApiFixture base
 * requires. That step calls WebApiApplication's non-public Application_Start on a fresh instance.
 * The collection definition gives all "Calrator" tests one shared fixture, and the assembly
 * attribute runs tests one at a time.
 */
using System.Reflection;
using Calrator.WebAPI;
using RalvaNix.WebAPI.Tests;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Calrator.WebAPI.Tests
{
    // Calrator.WebAPI's own application start (Global.asax) on the stand-in data.
    public class CalratorFixture : ApiFixture
    {
        protected override void Start()
        {
            // Reflection is needed because Application_Start is a non-public instance method. The
            // new WebApiApplication exists only as the target of this call.
            typeof(WebApiApplication).GetMethod("Application_Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new WebApiApplication(), null);
        }
    }

    [CollectionDefinition("Calrator")]
    public class CalratorCollection : ICollectionFixture<CalratorFixture>
    {
    }
}
