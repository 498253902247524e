/*
 * Extends Base with a URL and a sequence of products; the type sits in the Products namespace.
 */
using RalvaNix.Domain.Texts;
using System.Collections.Generic;

namespace RalvaNix.Domain.Products
{
    public class RelatedProducts : Base
    { 
        public string Url { get; set; }
    	public IEnumerable<Product> Products { get; set; }
    }
}
