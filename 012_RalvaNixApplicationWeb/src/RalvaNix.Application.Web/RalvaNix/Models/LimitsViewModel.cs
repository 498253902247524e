/*
 * Two integer counts, InitialLoad and LoadMore, with no bounds enforced.
 */
namespace RalvaNix.Application.Web.RalvaNix.Models
{
    public class LimitsViewModel
    {
        public int InitialLoad { get; set; }
        public int LoadMore { get; set; }
    }
}
