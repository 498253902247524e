/*
 * An item type that carries only the fields inherited from Base.
 */
namespace RalvaNix.Domain.BakerySolutions.Pages
{
    public class BigTilesItem : Base
    {
    }
}
