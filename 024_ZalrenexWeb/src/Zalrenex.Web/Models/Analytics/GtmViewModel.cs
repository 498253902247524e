/*
 * Carries one GtmCode string to a view.
 */
namespace Zalrenex.Web.Models.Analytics
{
    public class GtmViewModel
    {
        public string GtmCode { get; set; }
    }
}
