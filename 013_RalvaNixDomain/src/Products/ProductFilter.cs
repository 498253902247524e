/*
 * Describes one filter option: its title, an integer Products figure, whether it is selected, its
 * group id and its filter type.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductFilter
    {
        public Int32 Id { get; set; }
        public String Title { get; set; }
        public Int32 Products { get; set; }
        public Boolean Selected { get; set; }
        public Int32 GroupId { get; set; }
        public FilterTypeEnum FilterType { get; set; }
    }
}
