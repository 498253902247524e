/*
 * Converts MongoDB location documents into domain Store objects, along with their business hours,
 * special hours and property items, and can also turn a location or a property item into a
 * StoreItem entry. Members that depend on language read a string from the mapping context's Items
 * under the key "Language", so any caller mapping these types must supply that item. Each map ends
 * by ignoring all other destination members, so those members keep their defaults. Street and
 * street number both come from splitting the single address string on commas.
 */
using AutoMapper;
using RalvaNix.Domain.Stores;
using RalvaNix.Infrastructure.StoresV2.Dto;
using System;
using System.Linq;

namespace RalvaNix.Infrastructure.StoresV2
{
    public class StoresMappingProfile : Profile {
        public StoresMappingProfile() {
            CreateMap<MongoLocation, Store>()
                            .ForMember(dst => dst.Id, opt => { opt.MapFrom(src => src.Id); })
                            .ForMember(dst => dst.ExternalId, opt => { opt.MapFrom(src => src.ExternalId); })
                            .ForMember(dst => dst.Language, opt => { opt.MapFrom(src => src.Language); })
                            .ForMember(dst => dst.Latitude, opt => { opt.MapFrom(src => src.Latitude); })
                            .ForMember(dst => dst.Distance, opt => { opt.MapFrom(src => src.Distance); })
                            .ForMember(dst => dst.Longitude, opt => { opt.MapFrom(src => src.Longitude); })
                            .ForMember(dst => dst.Name, opt => { opt.ResolveUsing((src, dst, mem, ctx) => src.TranslatedName?.FirstOrDefault(x => x.Language?.ToLower() == ((string)ctx.Items["Language"]).ToLower())?.Value ?? src.Name); })
                            .ForMember(dst => dst.Street, opt => { opt.MapFrom(src => MapStreet(src.Address)); })
                            .ForMember(dst => dst.StreetNumber, opt => { opt.MapFrom(src => MapStreetNumber(src.Address)); })
                            .ForMember(dst => dst.City, opt => { opt.MapFrom(src => src.City); })
                            .ForMember(dst => dst.Phone, opt => { opt.MapFrom(src => src.Contact.Phone); })
                            .ForMember(dst => dst.Email, opt => { opt.MapFrom(src => src.Contact.Email); })
                            .ForMember(dst => dst.Status, opt => { opt.MapFrom(src => src.Status); })
                            .ForMember(dst => dst.OpeningHours, opt => { opt.MapFrom(src => src.BusinessHours); })
                            .ForMember(dst => dst.SpecialHours,  opt => { opt.MapFrom(src => src.SpecialHours); })
                            .ForMember(dst => dst.Marker, opt => { opt.MapFrom(src => src); })
                            // services
                            .ForMember(dst => dst.Services, opt => { opt.ResolveUsing(src => src.PropertyItems.Where(x => x.Type == PropertyItemType.SERVICE)); })
                            .ForMember(dst => dst.EshopUrl, opt => { opt.ResolveUsing((src, dst, mem, ctx) => {
                                // If there is no extra data, the e-shop URL is an empty string
                                // rather than null.
                                if(src.ExtraData == null) { return string.Empty; }

                                // Only the first entry with this exact, case-sensitive key counts,
                                // and its value is returned as stored.
                                var url = src.ExtraData.FirstOrDefault(x => x.Key == "orderpanos");
                                if (url != null) { return url.Value; }
                                
                                return string.Empty;}); })
                            .ForAllOtherMembers(opt => {opt.Ignore();})
                            ;
            

            // Business hours copy their four day and time fields one to one.
            CreateMap<MongoBusinessHour, StoreBusinessHour>()
                .ForMember(dst => dst.StartDay, opt => { opt.MapFrom(src => src.StartDay); })
                .ForMember(dst => dst.EndDay, opt => { opt.MapFrom(src => src.EndDay); })
                .ForMember(dst => dst.OpenTime, opt => { opt.MapFrom(src => src.OpenTime); })
                .ForMember(dst => dst.CloseTime, opt => { opt.MapFrom(src => src.CloseTime); })
                .ForAllOtherMembers(opt => { opt.Ignore(); })
                ;

            // Special hours copy every listed field unchanged, including the closed flag and the
            // additional open and close times.
            CreateMap<MongoSpecialHour, StoreSpecialHour>()
                .ForMember(dst => dst.AdditionalCloseTime, opt => { opt.MapFrom(src => src.AdditionalCloseTime); })
                .ForMember(dst => dst.AdditionalOpenTime, opt => { opt.MapFrom(src => src.AdditionalOpenTime); })
                .ForMember(dst => dst.CloseTime, opt => { opt.MapFrom(src => src.CloseTime); })
                .ForMember(dst => dst.Closed, opt => { opt.MapFrom(src => src.Closed); })
                .ForMember(dst => dst.Description, opt => { opt.MapFrom(src => src.Description); })
                .ForMember(dst => dst.EndDate, opt => { opt.MapFrom(src => src.EndDate); })
                .ForMember(dst => dst.OpenTime, opt => { opt.MapFrom(src => src.OpenTime); })
                .ForMember(dst => dst.StartDate, opt => { opt.MapFrom(src => src.StartDate); })
                .ForMember(dst => dst.Type, opt => { opt.MapFrom(src => src.Type); })
                .ForAllOtherMembers(opt => { opt.Ignore(); })
                ;

            // A property item's Key becomes the StoreItem Id, and its Title follows the same
            // language match as the store name, falling back to Label. The item's Language is the
            // context language itself, not the language of the matched translation.
            CreateMap<MongoPropertyItem, StoreItem>()
                .ForMember(dst => dst.Id, opt => { opt.MapFrom(src => src.Key); })
                .ForMember(dst => dst.ExternalId, opt => { opt.MapFrom(src => src.ExternalId); })
                .ForMember(dst => dst.Title, opt => { opt.ResolveUsing((src, dst, mem, ctx) => src.TranslatedLabels?.FirstOrDefault(x => x.Language?.ToLower() == ((string)ctx.Items["Language"]).ToLower())?.Value ?? src.Label); })
                .ForMember(dst => dst.Language, opt => { opt.ResolveUsing((src, dst, mem, ctx) => (string)ctx.Items["Language"]); })
                .ForAllOtherMembers(opt => { opt.Ignore(); })
                ;

            // A location becomes a StoreItem whose Title is found through the same TranslatedName
            // lookup used for Store.Name.
            CreateMap<MongoLocation, StoreItem>()
                .ForMember(dst => dst.Id, opt => { opt.MapFrom(src => src.Id); })
                .ForMember(dst => dst.ExternalId, opt => { opt.MapFrom(src => src.ExternalId); })
                .ForMember(dst => dst.Title, opt => { opt.ResolveUsing((src, dst, mem, ctx) => src.TranslatedName?.FirstOrDefault(x => x.Language?.ToLower() == ((string)ctx.Items["Language"]).ToLower())?.Value ?? src.Name); })
                .ForMember(dst => dst.Language, opt => { opt.ResolveUsing((src, dst, mem, ctx) => (string)ctx.Items["Language"]); })
                .ForAllOtherMembers(opt => { opt.Ignore(); })
                ;
        }

        #region private

        /// <summary>
        /// Returns the first non-empty comma-separated segment without trimming it, so "Main St,12"
        /// gives "Main St". Because empty entries are dropped, ",12" gives "12".
        /// </summary>
        private string MapStreet(string address)
        {
            if (string.IsNullOrWhiteSpace(address)) { return string.Empty; }

            // An address with no comma is treated as the whole street.
            if (!address.Contains(",")) { return address; }

            return address.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0];
        }

        /// <summary>
        /// Returns the second non-empty comma segment with its spaces kept, so "Main St, 12" gives
        /// " 12" and "Main St,12,Apt 3" gives "12".
        /// </summary>
        private string MapStreetNumber(string address)
        {
            if (string.IsNullOrWhiteSpace(address)) { return string.Empty; }

            if (!address.Contains(",")) { return string.Empty; }

            var tokens = address.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            // Dropping empty entries can leave a single token even when a comma is present, for
            // example "Main St," or ",12", and then there is no number.
            if (tokens.Length <= 1) { return string.Empty; }

            return tokens[1];
        }

        #endregion
    }
}
