/*
 * Common teaser fields: id, title, perex, URL and the linked BasePage data.
 */
namespace RalvaNix.Domain.TeaserPanel
{
    public class TeaserPanelItemBase
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Perex { get; set; }
        public string Url { get; set; }
        public BasePage PageData { get; set; }
    }
}
