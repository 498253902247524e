/*
 * File record with an Id and Guid, a name and extension, a size, image dimensions, a title, a
 * description and a group name, plus BinaryData for the content bytes.
 * IMetaFileProvider.GetMetaFiles returns this type.
 */
using System;

namespace RalvaNix.Domain.Attachments
{
    public class MetaFile
    {
        public Int32 Id { get; set; }
        public Guid Guid { get; set; }
        public String Name { get; set; }
        public String Extension { get; set; }
        /// <summary>
        /// Size is Int32 here but Int64 in MediaFile, so a value above int.MaxValue cannot be
        /// stored in this type.
        /// </summary>
        public Int32 Size { get; set; }
        public Int32 ImageWidth { get; set; }
        public Int32 ImageHeight { get; set; }
        public String Title { get; set; }
        public String Description { get; set; }
        public String GroupName { get; set; }
        public Byte[] BinaryData { get; set; }
    }
}
