/*
 * Collects a product's codes, texts, flags, images and its brand, concept and moment links, and
 * derives from them a primary code, a lowercase alias and two presence checks. PrimaryCode feeds
 * Alias, so both follow ParentCode whenever it is set. Equality and the hash rest on Id alone, so
 * two instances with the same Id match whatever else they hold.
 */
using RalvaNix.Domain.Attachments;
using RalvaNix.Domain.BakerySolutions.CodeBooks;
using RalvaNix.Domain.Zalrenex.Pages.Article;
using System;
using System.Linq;
using System.Collections.Generic;

namespace RalvaNix.Domain.Products
{
    public class Product : IEquatable<Product>
    {
        public int Id { get; set; }
        public int ProductVariantId { get; set; }
        public int BakingTechnologyId { get; set; }
        public string VariantName { get; set; }
        public string Code { get; set; }
        public string ParentCode { get; set; }

        /// <summary>
        /// Code "A1" with ParentCode "P9" gives "P9"; with ParentCode null or "" it gives "A1".
        /// </summary>
        public string PrimaryCode
        {
            get
            {
                if (string.IsNullOrEmpty(this.ParentCode))
                {
                    return this.Code;
                }

                return this.ParentCode;
            }
        }
        public BakingTechnology BakingTechnology { get; set; }
        public ProductConcept Concept { get; set; }
        public List<BrandCodebookItem> Brands { get; set; }
        public List<ProductConcept> Concepts { get; set; }
        public List<ProductMoment> Moments { get; set; }
        public string Name { get; set; }
        public string LegalName { get; set; }
        public string Title { get; set; }
        public string NormalizedTitle { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        public string Oneliner { get; set; }
        public string PackagingNote { get; set; }
        public int Likes { get; set; }

        public string Culture { get; set; }
        public string Priority { get; set; }
        public bool IsNew { get; set; }

        public bool IsMix { get; set; }
        public bool IsNewLocalized { get; set; }
        public bool IsEnabled { get; set; }
        public int[] BrandIds { get; set; }
        public int ConceptId { get; set; }
        public int[] ConceptIds { get; set; }
        public int[] MomentIds { get; set; }
        public string VideoId { get; set; }
        public MetaFile Image { get; set; }
        public MetaFile AlternativeImage { get; set; }
        public IEnumerable<MetaFile> Gallery { get; set; }
        public IEnumerable<MetaFile> Attachments { get; set; }

        /// <summary>
        /// Lowercases PrimaryCode, a hyphen and NormalizedTitle with the invariant culture, so "P9"
        /// and "Rye-Loaf" give "p9-rye-loaf". A null part becomes empty, so if both are null the
        /// result is "-".
        /// </summary>
        public String Alias => (PrimaryCode + "-" + NormalizedTitle).ToLowerInvariant();

        public List<PageTag> Tags { get; set; }
        /// <summary>
        /// Gallery counts only when it holds at least one item, and Count() may walk the whole
        /// sequence.
        /// </summary>
        public Boolean HasImage => (Image != null || AlternativeImage != null || (Gallery != null && Gallery.Count() > 0));
        public Boolean HasTitle => (!String.IsNullOrWhiteSpace(this.Title));

        #region IEquatable methods

        /// <summary>
        /// Null never matches and the same reference always does; otherwise only Id decides.
        /// </summary>
        public bool Equals(Product other)
        {
            if (other == null)
                return false;

            if (ReferenceEquals(this, other))
                return true;

            return this.Id.Equals(other.Id);
        }

        /// <summary>
        /// Returning Id keeps the hash consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return Id;
        }

        #endregion
    }
}
