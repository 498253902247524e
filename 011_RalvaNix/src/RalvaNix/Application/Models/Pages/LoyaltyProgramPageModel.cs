/*
 * Carries only the inherited BasePageModel fields, with nothing added.
 */
namespace RalvaNix.Application.Models.Pages
{
    public class LoyaltyProgramPageModel : BasePageModel
    {
    }
}
