/*
 * Names one item a contact showed interest in during an interaction.
 */
namespace RalvaNix.Hybris.Client.Dto.BakerySolutions
{
    public class InteractionInterest
    {
        public string ItemOfInterest { get; set; }
    }
}
