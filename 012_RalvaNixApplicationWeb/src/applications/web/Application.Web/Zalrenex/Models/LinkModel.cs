/*
 * Describes a link with id, label, target, icon, URL and a selected flag.
 */
namespace RalvaNix.Application.Web.Zalrenex.Models
{
    using System.Collections.Generic;

    public class LinkModel
    {
        public int Id { get; set; }

        public string Label { get; set; }

        public bool Selected { get; set; }

        public string Target { get; set; }

        public string Icon { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// Holds nested links of the same type, so links can form a tree of any depth.
        /// </summary>
        public IEnumerable<LinkModel> Children { get; set; }
    }
}
