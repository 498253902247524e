/*
 * Translator that reads the repository again each time Translations is accessed, so lookups see
 * current data at the cost of repository calls per lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalvetix.RouteTranslations.Abstractions;

namespace Jalvetix.RouteTranslations
{
    public class DynamicRouteTranslator : RouteTranslator
    {
        private readonly IRouteTranslationRepository routeTranslationRepository;

        /// <summary>
        /// Each read calls the repository and builds a new list. One translation can read it up to
        /// three times.
        /// </summary>
        public override IList<RouteTranslation> Translations => this.routeTranslationRepository.GetRouteTranslations().ToList();

        public DynamicRouteTranslator(IRouteTranslationRepository routeTranslationRepository)
        {
            this.routeTranslationRepository = routeTranslationRepository ?? throw new ArgumentNullException(nameof(routeTranslationRepository));
        }
    }
}
