/*
 * Describes a product parameter by id, Guid, title, icon and unit, and by the parameter group it
 * belongs to.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductParameter
    {
        public Int32 Id { get; set; }
        public Guid Guid { get; set; }
        public String Title { get; set; }
        public Int32 ProductParameterGroupId { get; set; }
        public String Icon { get; set; }
        public String Unit { get; set; }
    }
}
