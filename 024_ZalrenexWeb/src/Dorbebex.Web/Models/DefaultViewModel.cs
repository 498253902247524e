/*
 * A plain page model holding a title and a languages string.
 */
namespace Zalrenex.Web.Models
{
    public class DefaultViewModel
    {
        public string Title { get; set; }

        public string Languages { get; set; }
    }
}
