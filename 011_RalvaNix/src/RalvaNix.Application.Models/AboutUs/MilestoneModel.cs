/*
 * A title and text pair, used as the Items of OurHistoryModel.
 */
namespace RalvaNix.Application.Models.AboutUs
{
    public class MilestoneModel
    {
        public string Title { get; set; }
        public string Text { get; set; }
    }
}
