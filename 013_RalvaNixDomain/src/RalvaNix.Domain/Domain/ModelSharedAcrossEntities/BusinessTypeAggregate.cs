/*
 * Groups the business types for one culture with the selected one, which is held as a string, not
 * an id.
 */
using RalvaNix.Domain.Common;
using System.Collections.Generic;

namespace RalvaNix.Domain.BusinessType
{
    public class BusinessTypeAggregate
    {
        public List<BusinessType> BusinessTypes { get; set; }

        public string Culture { get; set; }

        public string SelectedBusinessType { get; set; }
    }
}
