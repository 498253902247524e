/*
 * Holds the fields that page models share: ids, titles, meta data, breadcrumbs and a
 * slash-separated document name path that is split when read.
 */
using System;
using System.Collections.Generic;
using RalvaNix.Application.Models.Breadcrumbs;

namespace RalvaNix.Application.Models.Pages
{
    public class BasePageModel
    {
        public int Id { get; set; }

        public int NodeId { get; set; }

        public string Title { get; set; }

        public string MetaTitle { get; set; }

        public string MetaDescription { get; set; }

        public string DocumentNamePath { get; set; }

        /// <summary>
        /// Splits DocumentNamePath on '/' and drops empty parts, so "/home/stores/" gives ["home",
        /// "stores"]. A null or empty path gives an empty array. Each read builds a new array.
        /// </summary>
        public string[] DocumentNames
        {
            get
            {
                if (!String.IsNullOrEmpty(DocumentNamePath))
                {
                    return DocumentNamePath.Split(new[] { '/' },
                        StringSplitOptions.RemoveEmptyEntries);
                }

                return new string[] { };
            }
        }

        public List<BreadcrumbItemModel> Breadcrumbs { get; set; }
    }
}
