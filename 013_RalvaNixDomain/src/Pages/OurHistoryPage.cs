/*
 * An about-us child page type with no fields of its own.
 */
namespace RalvaNix.Domain.Pages
{
    public class OurHistoryPage : AboutUsChildPage
    {
    }
}
