/*
 * Lets factory delegates look up services by generic argument or by runtime Type.
 */
using System;

namespace Jalvetix.Common
{
    public interface IResolutionContext
    {
        TService Resolve<TService>();

        object Resolve(Type serviceType);
    }
}
