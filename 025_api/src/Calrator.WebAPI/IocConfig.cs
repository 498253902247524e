/*
 * Registers this web API project as an application module whose only contribution is the listing
 * AutoMapper profile; it registers no services.
 */
using System;
using System.Collections.Generic;
using Jalvetix.Common;
using Calrator.WebAPI.Models.Recipe;

namespace Calrator.WebAPI
{
    public class WebApiModule : IApplicationModule
    {
        public IEnumerable<Type> GetAutomapperProfiles()
        {
            return new[]
            {
                typeof(ListingMappingProfile)
            };
        }

        public void RegisterServices(IContainerBuilder builder) { }
    }
}
