/*
 * Fetches the values under one parent node for a site and culture, sorted by Order, and returns
 * them as a list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Domain.Abstractions.Dorbebex.Repositories.AboutUs;
using RalvaNix.Domain.Dorbebex.AboutUs;

namespace RalvaNix.Domain.Services.Dorbebex.Services
{
    public class ValueService
    {
        private readonly IValueRepository valueRepository;

        public ValueService(IValueRepository valueRepository)
        {
            this.valueRepository = valueRepository ?? throw new ArgumentNullException(nameof(valueRepository));
        }

        public List<Value> GetValues(int siteId, string culture, int nodeParentId)
        {
            // The parent filter and the ordering run inside the repository's GetAll.
            var values = valueRepository.GetAll(
                siteId,
                culture,
                x => x.NodeParentId == nodeParentId,
                x => x.OrderBy(y => y.Order));

            // A null sequence becomes a null list, while an empty sequence still becomes an empty
            // list.
            if (values == default(IEnumerable<Value>))
            {
                return default(List<Value>);
            }

            return values.ToList();
        }
    }
}
