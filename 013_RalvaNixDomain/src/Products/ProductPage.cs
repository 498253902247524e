/*
 * Maps a product page's fields: diet and baking flags stored as strings, the title, oneliner, URL
 * paths and node ids.
 */
using System;

namespace RalvaNix.Domain.Products
{
    public class ProductPage
    {
        public String ProductSourdough { get; set; }

        public String ProductStoneBaked { get; set; }

        public String ProductFibers { get; set; }

        public String ProductOrganic { get; set; }

        public String ProductForVegetarian { get; set; }

        public String ProductForVegan { get; set; }

        public String ProductGlutenFree { get; set; }

        public String ProductLactoseFree { get; set; }

        public String PageTitle { get; set; }
        /// <summary>
        /// Product.Code is a string, but ProductCode here is an integer.
        /// </summary>
        public Int32 ProductCode { get; set; }
        public String ProductOneliner { get; set; }
        public String NodeAliasPath { get; set; }
        public String DocumentUrlPath { get; set; }
        /// <summary>
        /// Segment and baking technology are referenced by Guid, not by integer id.
        /// BakingTechnology and ProductCategory each carry a Guid beside their Id.
        /// </summary>
        public Guid ProductSegment { get; set; }
        public Guid ProductBakingTechnology { get; set; }
        public int NodeId { get; set; }
        public int NodeParentId { get; set; }
    }
}
