/*
 * Carries one integer search setting, named LoadMore.
 */
namespace RalvaNix.Application.Web.BakerySolutions.Models
{
    public class SearchLimitsViewModel
    {
        public int LoadMore { get; set; }
    }
}
