/*
 * Generic wrapper that pairs a typed config object with a language string.
 */
namespace RalvaNix.Application.Web.Zaltetix.Models
{
    public class ViewModel<T>
    {
        public T Config { get; set; }
        public string Language { get; set; }
    }
}
