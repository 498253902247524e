/*
 * History timeline entry with a Year, text, a Guid image, a Layout string and an IsHidden flag.
 * Year is a string, so ordering by it compares text: "999" sorts after "1000".
 */
using System;

namespace RalvaNix.Domain.RalvaNix.Pages
{
    public class HistoryItem : Base
    {
        public string Year { get; set; }

        public string Text { get; set; }

        public Guid Image { get; set; }
        public string Layout { get; set; }
        public bool IsHidden { get; set; }
    }
}
