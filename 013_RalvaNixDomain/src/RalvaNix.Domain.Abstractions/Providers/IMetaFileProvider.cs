/*
 * Lists the meta files of an object, identified by id and class name, with an optional groupNames
 * array that defaults to null.
 */
using System.Collections.Generic;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IMetaFileProvider
    {
        IEnumerable<MetaFile> GetMetaFiles(int objectId, string className, string[] groupNames = null);
    }
}
