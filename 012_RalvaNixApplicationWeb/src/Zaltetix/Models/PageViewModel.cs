/*
 * Wraps a typed page model with its language string, and both the header and footer hide flags
 * default to false.
 */
using RalvaNix.Application.Models.Pages;
using Newtonsoft.Json;

namespace RalvaNix.Application.Web.Zaltetix.Models
{
    public class PageViewModel<T> where T: BasePageModel
    {
        public T Page { get; set; }
        public string Language { get; set; }
        public bool IsHeaderHidden { get; set; } = false;
        public bool IsFooterHidden { get; set; } = false;
    }
}
