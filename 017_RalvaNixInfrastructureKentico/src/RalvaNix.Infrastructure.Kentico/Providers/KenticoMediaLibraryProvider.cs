/*
 * Finds media library files and returns their GUIDs, with Guid.Empty meaning not found. Two
 * settings keys hold the product image library and folder path. GetProductImageGuidByName builds
 * one file path from a product name. GetProductImages lists every file under that folder.
 * GetFileGuidByName works out the library and path from a media URL or path instead. Every library
 * lookup is made against the current site name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

using RalvaNix.Domain.Abstractions.Providers;

using CMS.DataEngine;
using CMS.Helpers;
using CMS.MediaLibrary;
using CMS.SiteProvider;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class KenticoMediaLibraryProvider : IMediaLibraryProvider
    {
        public Guid GetProductImageGuidByName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return Guid.Empty;
            }

            var mediaLibraryCodeName = SettingsKeyInfoProvider.GetValue("zalrenex_productDetailImageMediaLibrary");
            var mediaFolderPath = SettingsKeyInfoProvider.GetValue("zalrenex_productDetailImageMediaFolderPath");
            var library = MediaLibraryInfoProvider.GetMediaLibraryInfo(mediaLibraryCodeName, SiteContext.CurrentSiteName);

            if (library == null)
            {
                return Guid.Empty;
            }

            // For fileName "AB12" the lookup path is {folder}/2/P_AB12.jpg, because files sit in
            // subfolders named after the last character of the name.
            var file = $"P_{fileName}.jpg";
            var mediaFolderName = fileName.Substring(fileName.Length - 1, 1);

            var mediaFile = MediaFileInfoProvider.GetMediaFileInfo(library.LibraryID, $"{mediaFolderPath}/{mediaFolderName}/{file}");

            return mediaFile?.FileGUID ?? Guid.Empty;
        }

        public Guid GetFileGuidByName(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return Guid.Empty;
            }

            // An absolute URL is cut down to its path plus query, with "/cmsstorage" removed, so
            // that it splits the same way as a relative media path.
            if (fileName.StartsWith("http"))
            {
                var uri = new Uri(fileName);

                fileName = uri.AbsolutePath.Replace("/cmsstorage", string.Empty) + uri.Query;
            }

            // After URL decoding, segment 3 is the library code name and segments 4 onward form
            // the file path. For example, "/x/y/Lib/a/b.jpg" splits into ["", "x", "y", "Lib",
            // "a", "b.jpg"], which gives library Lib and path a/b.jpg.
            var folders = HttpUtility.UrlDecode(fileName).Split('/');
            var library = MediaLibraryInfoProvider.GetMediaLibraryInfo(folders[3], SiteContext.CurrentSiteName);

            if (library != null)
            {
                var filePath = new StringBuilder();

                for (int i = 4; i < folders.Length; i++)
                {
                    filePath.Append($"{folders[i]}/");
                }

                filePath.Remove(filePath.Length - 1, 1); // deleting slash from the end

                // Any query string left on the last segment is removed before the file lookup.
                var mediaFile = MediaFileInfoProvider.GetMediaFileInfo(library.LibraryID, URLHelper.RemoveQuery(filePath.ToString()));

                return mediaFile?.FileGUID ?? Guid.Empty;
            }

            return Guid.Empty;
        }

        public IDictionary<string, Guid> GetProductImages()
        {
            var mediaLibraryCodeName = SettingsKeyInfoProvider.GetValue("zalrenex_productDetailImageMediaLibrary");
            var mediaFolderPath = SettingsKeyInfoProvider.GetValue("zalrenex_productDetailImageMediaFolderPath");
            var library = MediaLibraryInfoProvider.GetMediaLibraryInfo(mediaLibraryCodeName, SiteContext.CurrentSiteName);

            // Only FileName and FileGUID are loaded. The trailing slash on the prefix keeps out
            // sibling folders whose names start the same way.
            var files = MediaFileInfoProvider.GetMediaFiles()
                .WhereEquals("FileLibraryID", library.LibraryID)
                .WhereStartsWith("FilePath", $"{mediaFolderPath}/")
                .Columns("FileName", "FileGUID")
                .ToList();

            var guids = new Dictionary<string, Guid>();
            // Files with the same name in different subfolders share one key. The first one
            // returned is kept and later ones are skipped.
            foreach (var file in files)
            {
                if (!guids.ContainsKey(file.FileName))
                {
                    guids.Add(file.FileName, file.FileGUID);
                }
            }

            return guids;
        }
    }
}
