/*
 * Loads meta files with their binary data for one object of a given class, optionally filtered to
 * a set of group names, and maps them to domain objects with the injected mapper.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CMS.DataEngine;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Attachments;

namespace RalvaNix.Infrastructure.Kentico.Providers
{
    public class MetaFileProvider : IMetaFileProvider
    {
        private IMapper mapper;

        public MetaFileProvider(IMapper mapper)
        {
            this.mapper = mapper;
        }

        public IEnumerable<MetaFile> GetMetaFiles(int objectId, string className, string[] groupNames = null)
        {
            var metafileWhereCondition = string.Empty;
            if (groupNames != null)
            {
                // Each name is escaped and single-quoted, so groups a and b produce
                // MetaFileGroupName IN ('a','b').
                var groupNamesInString = string.Join(",", groupNames.Select(x => $"'{SqlHelper.GetSafeQueryString(x)}'"));
                metafileWhereCondition = "MetaFileGroupName IN (" + groupNamesInString + ")";
            }
            
            var data = MetaFileInfoProvider.GetMetaFilesWithBinary(objectId, className, null, metafileWhereCondition, null);

            return mapper.Map<IEnumerable<MetaFile>>(data);
        }
    }
}
