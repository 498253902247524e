/*
 * Tag attached to article pages. Its equality rests only on IdPretty; Id, Label and IsNew play no
 * part.
 */
using System;

namespace RalvaNix.Domain.Zalrenex.Pages.Article
{
    public class PageTag : IEquatable<PageTag>
    {
        public int Id { get; set; }

        public string IdPretty { get; set; }

        public string Label { get; set; }

        public bool IsNew { get; set; }

        /// <summary>
        /// Two tags with equal IdPretty match even if their Id differs, for example Id 1 and Id 2
        /// that both have IdPretty "x". Two tags with null IdPretty also match, because string ==
        /// treats two nulls as equal.
        /// </summary>
        public bool Equals(PageTag other)
        {
            if (other == null)
            {
                return false;
            }

            return this.IdPretty == other.IdPretty;
        }

        /// <summary>
        /// Keeps the hash in step with Equals: a null IdPretty gives 0, matching the
        /// null-equals-null rule. Hash sets and Distinct, which use this IEquatable through the
        /// default comparer, therefore group tags by IdPretty.
        /// </summary>
        public override int GetHashCode()
        {
            if (this.IdPretty == null)
            {
                return 0;
            }

            return this.IdPretty.GetHashCode();
        }
    }
}
