/*
 * Describes a quiz with breadcrumbs: its id, title and description, an integer time, a creation
 * date, call-to-action and back links, a tile, the questions and localized strings.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;
using RalvaNix.Application.Models.Links;
using RalvaNix.Application.Models.Tiles;

namespace RalvaNix.Application.Models.Quizzes
{
    public class QuizModel : BreadcrumbsModel
    {
        public string Id { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int Time { get; set; }

        public DateTime Created { get; set; }

        public LinkModel CtaLink { get; set; }

        public LinkModel BackLink { get; set; }

        public TileItemModel Tile { get; set; }

        /// <summary>
        /// A List, so the questions keep the order in which they were added and can be read by
        /// index.
        /// </summary>
        public List<QuizQuestionModel> Questions { get; set; }

        public Dictionary<string, string> Localization { get; set; }
    }
}
