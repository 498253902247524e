/*
 * Loyalty program page type with no fields beyond BasePage.
 */
namespace RalvaNix.Domain.Pages
{
    public class LoyaltyProgramPage : BasePage
    {
    }
}
