/*
 * Lets a module register its services and report its AutoMapper profile types.
 */
using System;
using System.Collections.Generic;

namespace Jalvetix.Common
{
    public interface IApplicationModule
    {
        void RegisterServices(IContainerBuilder builder);

        IEnumerable<Type> GetAutomapperProfiles();
    }
}
