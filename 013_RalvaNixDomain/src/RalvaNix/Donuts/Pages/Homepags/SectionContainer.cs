/*
 * Container section type that adds no members to Base.
 */
namespace RalvaNix.Domain.Donuts.Pages.Homepags
{
    public class SectionContainer : Base
    {
    }
}
