/*
 * Reads business types from BusinessTypeInfo through CachedRepository. It also supplies the fixed
 * name of the general business type group, both returning it and recognising it in caller input.
 */
using AutoMapper;
using CMS.CustomTables;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.SiteProvider;
using Force.DeepCloner;
using RalvaNix.Domain.Abstractions.Repositories.BusinessType;
using System;
using _BusinessType = RalvaNix.Domain.BusinessType.BusinessType;

namespace RalvaNix.Infrastructure.Kentico.Repositories.BusinessType
{
    public class BusinessTypeRepository : CachedRepository<BusinessTypeInfo, _BusinessType>, IBusinessTypeRepository
    {
        private const string GeneralBusinessTypeGroupName = "general";

        public BusinessTypeRepository(IMapper mapper)
            : base(mapper, false)
        {
        }

        public string GetGeneralBusinessTypeGroupName()
        {
            return GeneralBusinessTypeGroupName;
        }

        public bool IsGeneralBusinessTypeGroupName(string businessTypeGroupName)
        {
            // The comparison ignores case under invariant culture, so "General" and "GENERAL" both
            // match; a null argument gives false rather than throwing.
            return GeneralBusinessTypeGroupName.Equals(businessTypeGroupName, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
