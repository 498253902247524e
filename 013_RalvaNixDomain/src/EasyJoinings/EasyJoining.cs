/*
 * Three step texts, held in order as Step1 to Step3.
 */
namespace RalvaNix.Domain.EasyJoinings
{
    // ReSharper disable once ClassNeverInstantiated.Global
    public class EasyJoining : Base
    {
        public string Step1 { get; set; }
        public string Step2 { get; set; }
        public string Step3 { get; set; }
    }
}
