/*
 * Registers AutoMapper maps that turn location and item DTOs, as read from JSON, into the domain
 * Store, StoreBusinessHour and StoreItem types. The Location map lifts flat Store fields out of
 * the nested Address and Contact objects. It hands its BusinessHours list to the business-hour
 * map, so that map has to stay registered in the same configuration. Each map names its members
 * explicitly and ignores the rest, so a new domain property keeps its default value until a line
 * is added here.
 */
using System.Collections.Generic;
using AutoMapper;
using RalvaNix.Domain.Stores;
using RalvaNix.Infrastructure.Stores.Dto;

namespace RalvaNix.Infrastructure.Stores
{
    public class StoresMappingProfile : Profile
    {
        /// <summary>
        /// All maps are declared in this constructor, so they only become available once the
        /// profile is added to a mapper configuration.
        /// </summary>
        public StoresMappingProfile()
        {
            // Store.Id is filled from Location.Guid, because Location has no Id member of its own.
            CreateMap<Location, Store>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Guid))
                .ForMember(dst => dst.ExternalId, opt => opt.MapFrom(src => src.ExternalId))
                .ForMember(dst => dst.Language, opt => opt.MapFrom(src => src.Language))
                .ForMember(dst => dst.Name, opt => opt.MapFrom(src => src.Name))
                .ForMember(dst => dst.Latitude, opt => opt.ResolveUsing(src => src.Address?.Latitude))
                .ForMember(dst => dst.Longitude, opt => opt.ResolveUsing(src => src.Address?.Longitude))
                .ForMember(dst => dst.Street, opt => opt.ResolveUsing(src => src.Address?.Street))
                .ForMember(dst => dst.StreetNumber, opt => opt.ResolveUsing(src => src.Address?.Number))
                .ForMember(dst => dst.City, opt => opt.ResolveUsing(src => src.Address?.Locality))
                .ForMember(dst => dst.Phone, opt => opt.ResolveUsing(src => src.Contact?.Phone))
                .ForMember(dst => dst.Phone, opt => opt.ResolveUsing(src => src.Contact?.Phone))
                .ForMember(dst => dst.Email, opt => opt.ResolveUsing(src => src.Contact?.Email))
                .ForMember(dst => dst.ItemIds, opt => opt.MapFrom(src => src.LocationItemIds))
                .ForMember(dst => dst.Status, opt => opt.MapFrom(src => src.Status))
                .ForMember(dst => dst.OpeningHours, opt => opt.MapFrom(src => src.BusinessHours))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Days and times pass through unchanged as nullable ints and strings, with no parsing
            // or range check here.
            CreateMap<LocationBusinessHour, StoreBusinessHour>()
                .ForMember(src => src.StartDay, opt => opt.MapFrom(src => src.StartDay))
                .ForMember(src => src.EndDay, opt => opt.MapFrom(src => src.EndDay))
                .ForMember(src => src.OpenTime, opt => opt.MapFrom(src => src.OpenTime))
                .ForMember(src => src.CloseTime, opt => opt.MapFrom(src => src.CloseTime))
                .ForAllOtherMembers(opt => opt.Ignore());

            // Only Id, ExternalId, Language, OrderIndex and the content title reach StoreItem, so
            // ShortContent and LongContent are dropped.
            CreateMap<Item, StoreItem>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ExternalId, opt => opt.MapFrom(src => src.ExternalId))
                .ForMember(dst => dst.Language, opt => opt.MapFrom(src => src.Language))
                .ForMember(dst => dst.OrderIndex, opt => opt.MapFrom(src => src.OrderIndex))
                .ForMember(dst => dst.Title, opt => opt.ResolveUsing(src => src.ContentFacet?.Title))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}

namespace RalvaNix.Infrastructure.Stores.Dto
{
    /// <summary>
    /// Shape of one location as it comes out of JSON; the Store map reads only part of it, and
    /// fields such as Slug, Description or TaxId go unused there.
    /// </summary>
    public class Location
    {
        public string Guid { get; set; }
        public string SiteId { get; set; }
        public List<string> Tags { get; set; }
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string Slug { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public string OpeningDate { get; set; }
        public string ClosingDate { get; set; }
        public string Language { get; set; }
        public string TaxId { get; set; }
        /// <summary>
        /// Contact and Address may be null, and the Store map handles either being null.
        /// </summary>
        public LocationContact Contact { get; set; }
        public LocationAddress Address { get; set; }
        /// <summary>
        /// A set, so any duplicate item ids collapse to one entry when the set is filled.
        /// </summary>
        public HashSet<string> LocationItemIds { get; set; }
        public List<LocationBusinessHour> BusinessHours { get; set; }
    }

    public class LocationAddress
    {
        public string Id { get; set; }
        public string SiteId { get; set; }
        public string LocationId { get; set; }
        public string Street { get; set; }
        public string Number { get; set; }
        public string ExtraInfo { get; set; }
        public string Locality { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string AdministrativeAreaLevel1 { get; set; }
        public string AdministrativeAreaLevel2 { get; set; }
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public string IrisCode { get; set; }
    }

    public class LocationBusinessHour
    {
        public string Id { get; set; }
        public string SiteId { get; set; }
        public string LocationId { get; set; }
        /// <summary>
        /// Nullable, so a missing day stays null through mapping.
        /// </summary>
        public int? StartDay { get; set; }
        public int? EndDay { get; set; }
        public string OpenTime { get; set; }
        public string CloseTime { get; set; }
    }

    public class LocationContact
    {
        public string Id { get; set; }
        public string SiteId { get; set; }
        public string LocationId { get; set; }
        public bool? PrimaryContact { get; set; }
        public string Type { get; set; }
        public string ContactRole { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Url { get; set; }
        public string ProfilePictureUrl { get; set; }
        public string Language { get; set; }
    }

    public class Item
    {
        public string Id { get; set; }
        public string ExternalId { get; set; }
        public string SiteId { get; set; }
        public string Language { get; set; }
        public int? OrderIndex { get; set; }
        public ItemContent ContentFacet { get; set; }
    }

    public class ItemContent
    {
        public string Title { get; set; }
        public string ShortContent { get; set; }
        public string LongContent { get; set; }
    }

}
