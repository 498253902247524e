// Stand-in for Kentico 12 (Kentico.Components.Web.Mvc.FormComponents): the page, path and media file selectors; a widget property
// edited by one of them holds a list of the selected items.
using System;

namespace Kentico.Components.Web.Mvc.FormComponents
{
    public static class PageSelector { public const string IDENTIFIER = "Kentico.PageSelector"; }

    public static class PathSelector { public const string IDENTIFIER = "Kentico.PathSelector"; }

    public static class MediaFilesSelector { public const string IDENTIFIER = "Kentico.MediaFilesSelector"; }

    public class PageSelectorItem
    {
        public Guid NodeGuid { get; set; }
    }

    public class PathSelectorItem
    {
        public string NodeAliasPath { get; set; }
    }

    public class MediaFilesSelectorItem
    {
        public Guid FileGuid { get; set; }
    }
}
