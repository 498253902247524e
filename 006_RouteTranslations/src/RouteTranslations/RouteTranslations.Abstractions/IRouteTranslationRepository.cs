/*
 * Source of all route translations that translators and the factory read.
 */
using System.Collections.Generic;

namespace Jalvetix.RouteTranslations.Abstractions
{
    public interface IRouteTranslationRepository
    {
        IEnumerable<RouteTranslation> GetRouteTranslations();
    }
}
