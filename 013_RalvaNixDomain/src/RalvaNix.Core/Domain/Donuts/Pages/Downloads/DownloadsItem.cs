/*
 * Describes one downloads entry: text, an image, and button settings for title, type, file, link,
 * window, theme and icon.
 */
using System;

namespace RalvaNix.Domain.Donuts.Pages.Downloads
{
    public class DownloadsItem : Base
    {
        /// <summary>
        /// Three static strings name button types beside the ButtonType string. Because they are
        /// not const, they are read at run time.
        /// </summary>
        public static string ButtonTypeDownload = "Download";
        public static string ButtonTypeLink = "Link";
        public static string ButtonTypeCustomLink = "CustomLink";

        public string Text { get; set; }
        public Guid Image { get; set; }
        public string ButtonTitle { get; set; }
        public string ButtonCustomTitle { get; set; }
        public string ButtonType { get; set; }
        public string ButtonDownloadFile { get; set; }
        public string ButtonLinkUrl { get; set; }
        public bool ButtonLinkNewWindow { get; set; }
        public string ButtonTheme { get; set; }
        public string ButtonIcon { get; set; }
    }
}
