/*
 * Container type for social links that adds no members to Base.
 */
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class SocialMediaLinks : Base
    {
    }
}
