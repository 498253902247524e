/*
 * Holds a single list whose entries are UspItemModel instances.
 */
using System.Collections.Generic;

namespace RalvaNix.Application.Models.Usps
{
    public class UspModel
    {
        public List<UspItemModel> Items { get; set; }
    }
}
