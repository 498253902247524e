/*
 * Benefits section that holds its Benefit entries in a List, null until assigned.
 */
using System.Collections.Generic;

namespace RalvaNix.Domain.Zalrenex.Benefits
{
    public class BenefitsSection : Base
    {
        public List<Benefit> Items { get; set; }
    }
}
