/*
 * Translator over a fixed list passed in at construction.
 */
using System;
using System.Collections.Generic;
using Jalvetix.RouteTranslations.Abstractions;

namespace Jalvetix.RouteTranslations
{
    public class StaticRouteTranslator : RouteTranslator
    {
        private IList<RouteTranslation> translations;

        public override IList<RouteTranslation> Translations => this.translations;

        public StaticRouteTranslator(IList<RouteTranslation> translations)
        {
            // The list is kept by reference, so later changes to it show up in lookups.
            this.translations = translations ?? throw new ArgumentNullException(nameof(translations));
        }
    }
}
