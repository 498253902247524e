/*
 * Pairs the not-found page with the links it offers.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class NotFoundPageAggregate
    {
        public NotFoundPage NotFoundPage { get; set; }
        public IEnumerable<NotFoundPageLink> Links { get; set; }
    }
}
