/*
 * Registers a CMS module that subscribes to the output filter's substitution event when it
 * initializes. When a page's output contains the "trackutm" expression, the handler records UTM
 * parameters and replaces the expression with nothing.
 */
using CMS;
using CMS.DataEngine;
using CMS.OutputFilter;

using RalvaNix.Ioc;
using RalvaNix.Domain.Abstractions.Providers.Tracking;

[assembly: RegisterModule(typeof(RalvaNix.Application.GlobalEvents.InitializationModule.CustomCacheSubstitutionModule))]
namespace RalvaNix.Application.GlobalEvents.InitializationModule
{
    /// <summary>
    /// Resolves custom output cache substitutions.
    /// </summary>
    public class CustomCacheSubstitutionModule : Module
    {
        public CustomCacheSubstitutionModule()
            : base("CustomCacheSubstitutions")
        {
        }

        protected override void OnInit()
        {
            base.OnInit();

            ResponseOutputFilter.OnResolveSubstitution += ResolveCustomOutputSubstitutions;
        }

        private void ResolveCustomOutputSubstitutions(object sender, SubstitutionEventArgs e)
        {
            // Checking e.Match skips expressions that another handler has already resolved. The
            // lowercase comparison means "TrackUTM" also matches.
            if (!e.Match && e.Expression.ToLower() == "trackutm")
            {
                e.Match = true;
                IoContainer.Resolve<IUtmTrackingProvider>().TrackUtmParameters();
                // The empty result removes the expression from the output, so tracking only
                // happens as a side effect each time the expression is resolved.
                e.Result = string.Empty;
            }
        }
    }
}
