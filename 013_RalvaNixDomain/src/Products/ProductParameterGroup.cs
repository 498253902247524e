/*
 * Holds three related types: a parameter group's settings, a group paired with its filter options,
 * and a group paired with its parameters. Each group carries FilterType and ControlType enums, a
 * ShowInFilter flag, an Order value and a SiteId beside its title and name.
 */
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Products
{
    /// <summary>
    /// Filters is any sequence, so it may be lazy and may be enumerated more than once.
    /// </summary>
    public class ProductFilterGroup
    {
        public ProductParameterGroup Group { get; set; }
        public IEnumerable<ProductFilter> Filters { get; set; }
    }

    public class ProductParameterGroup
    {
        public Int32 Id { get; set; }
        public String Title { get; set; }
        public String Name { get; set; }
        public FilterTypeEnum FilterType { get; set; }
        public FilterControlTypeEnum ControlType { get; set; }
        public Boolean ShowInFilter { get; set; }
        public Int32 Order { get; set; }
        public Int32 SiteId { get; set; }
    }
    public class ProductParameterGroupAggregate
    {
        public ProductParameterGroup ProductParameterGroup { get; set; }
        public List<ProductParameter> ProductParameters { get; set; }
    }
}
