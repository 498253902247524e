/*
 * Adds no members to FooterLinkModel, so it carries only the LinkModel fields.
 */
namespace RalvaNix.Application.Models.Links
{
    public class FooterInfoLinkModel : FooterLinkModel
    {
    }
}
