/*
 * A title plus three separate strings, Coin1, Coin2 and Coin3, rather than a collection.
 */
namespace RalvaNix.Application.Models.EasyJoinings
{
    public class EasyJoiningModel
    {
        public string Title { get; set; }
        public string Coin1 { get; set; }
        public string Coin2 { get; set; }
        public string Coin3 { get; set; }
    }
}
