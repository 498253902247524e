/*
 * Adds no members to LinkModel. FooterInfoLinkModel and FooterLogoLinkModel both derive from it.
 */
namespace RalvaNix.Application.Models.Links
{
    public class FooterLinkModel : LinkModel
    {
    }
}
