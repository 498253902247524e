/*
 * Plain data shapes for a product listing page: a nested category tree, filter groups with their
 * options, product tiles with a main image and a concept ribbon image, and pagination state. The
 * classes hold no logic and apply no defaults beyond the language's own.
 */
using System.Collections.Generic;
using RalvaNix.Application.Web.BakerySolutions.Models.General;

namespace RalvaNix.Application.Web.BakerySolutions.Models.Pages.ProductListing
{
    public class ProductListingCategoryViewModel
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public bool isActive { get; set; }
        /// <summary>
        /// Children holds nested categories of the same type, so the tree can have any depth; it is
        /// null unless set.
        /// </summary>
        public List<ProductListingCategoryViewModel> Children { get; set; }
    }

    public class ProductListingFilterOptionViewModel
    {
        public string Id { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
        public bool Disabled { get; set; }
        public bool Checked { get; set; }
    }

    public class ProductListingFilterViewModel
    {
        public string Id { get; set; }
        public bool IsExpanded { get; set; }
        public string Label { get; set; }
        public string Type { get; set; }
        public List<ProductListingFilterOptionViewModel> Options { get; set; }
    }

    public class ProductListingItemViewModel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Url { get; set; }
        public ImageViewModel Image { get; set; }
        public ImageViewModel ConceptRibbon { get; set; }
    }

    /// <summary>
    /// Each value is stored as given; nothing here keeps IsLastPage, NextPage, Page and Pages
    /// consistent with one another.
    /// </summary>
    public class ProductListingPaginationViewModel
    {
        public bool IsLastPage { get; set; }
        public int NextPage { get; set; }
        public int Page { get; set; }
        public int PageSize { get; set; }
        public int Pages { get; set; }
        public int TotalRecords { get; set; }
    }
}
