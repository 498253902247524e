/*
 * Defines AutoMapper maps that turn store domain objects into display models: a store into a view
 * model with formatted address, distance, localized services, weekly hours and links, a store item
 * into a filter option, and a special-hours entry into date and time text. Mapping a store reads
 * the SiteFacade, "UrlFacade" and "IsStoreDetail" entries from the mapping context's Items, so
 * callers must supply all three. The special-hours map is also what AutoMapper uses for the
 * store's SpecialHours elements.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using AutoMapper;
using RalvaNix.Application.Models.Filters;
using RalvaNix.Application.Models.Stores;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Stores;

#endregion

namespace RalvaNix.Application.Web.Stores
{
    public class StoreModelsMappingProfile : Profile
    {
        /// <summary>
        /// Items key under which callers must place the SiteFacade before mapping a Store or
        /// StoreItem; a missing entry makes the Items indexer throw.
        /// </summary>
        public const string SiteFacadeItemKey = "SiteFacade";

        public StoreModelsMappingProfile()
        {
            // ForAllOtherMembers at the end leaves any destination member not listed here at its
            // default, so new members need their own ForMember.
            CreateMap<Store, StoreModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.Id))
                .ForMember(dst => dst.ExternalId, opt => opt.MapFrom(src => src.ExternalId))
                .ForMember(dst => dst.Fullname, opt => opt.ResolveUsing(src => src.FullName))
                .ForMember(dst => dst.Address, opt => opt.ResolveUsing(src =>
                {
                    // Joins street, number and city, then trims stray commas and spaces: "Main",
                    // "5", "Town" gives "Main 5, Town", while a null street with city "Town" first
                    // builds ", Town" and trims to "Town".
                    var address = src.Street ?? "";
                    if (!string.IsNullOrEmpty(src.StreetNumber))
                    {
                        address += $" {src.StreetNumber}";
                    }
                    if (!string.IsNullOrEmpty(src.City))
                    {
                        address += $", {src.City}";
                    }
                    return address?.Trim(',', ' ');
                }))
                .ForMember(dst => dst.Email, opt => opt.MapFrom(src => src.Email))
                .ForMember(dst => dst.IsOpen, opt => opt.ResolveUsing(src => src.Status == "OPEN"))
                .ForMember(dst => dst.Lat, opt => opt.MapFrom(src => src.Latitude))
                .ForMember(dst => dst.Lng, opt => opt.MapFrom(src => src.Longitude))
                .ForMember(dst => dst.Distance, opt => opt.ResolveUsing(src =>
                {
                    string result = null;
                    if (src.Distance.HasValue)
                    {
                        // Only values strictly above 1000 switch to kilometres with one optional
                        // decimal; exactly 1000 stays "1000m", and 850 becomes "850m".
                        if (src.Distance.Value > 1000)
                        {
                            return (src.Distance.Value / 1000).ToString("0.#") + "km";
                        }
                        return src.Distance.Value.ToString("0") + "m";
                    }
                    // No distance yields null rather than an empty string.
                    return result;
                }))
                .ForMember(dst => dst.Phone, opt => opt.MapFrom(src => src.Phone))
                .ForMember(dst => dst.Services, opt => opt
                    .ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Throws if the caller did not put the SiteFacade into Items; a null
                        // Services collection maps to null.
                        var siteFacade = (SiteFacade) ctx.Items[SiteFacadeItemKey];
                        return src.Services?
                            .OrderBy(i => i.OrderIndex)
                            .Select(i =>
                                            {
                                                var translationId = $"dorbebex.stores.service.{i.ExternalId}";
                                                var value = siteFacade.GetResourceString(translationId);
                                                // A lookup that returns nothing or echoes the key
                                                // back counts as untranslated, so the service's own
                                                // Title is used instead.
                                                if (!string.IsNullOrEmpty(value) && value != translationId)
                                                {
                                                    return value;
                                                }

                                                return i.Title;
                                            }).ToList();
                    }))
                .ForMember(dst => dst.OpeningHours, opt => opt.ResolveUsing(src =>
                {
                    List<OpeningHoursModel> result = null;
                    if (src.OpeningHours != null)
                    {
                        result = new List<OpeningHoursModel>();
                        // Days are numbered 1 = Monday to 7 = Sunday; idx % 7 turns 7 into 0,
                        // which DayOfWeek treats as Sunday.
                        for (var idx = 1; idx <= 7; idx++)
                        {
                            // The first range covering the day wins, and days that no range covers
                            // are left out of the list entirely.
                            var item = src.OpeningHours?
                                .FirstOrDefault(i => i.StartDay <= idx && i.EndDay >= idx);
                            if (item != null)
                            {
                                // Day names follow the current UI culture, so the output depends
                                // on the request's culture.
                                var day = Thread.CurrentThread.CurrentUICulture.DateTimeFormat.GetDayName((DayOfWeek)(idx % 7));
                                day = Thread.CurrentThread.CurrentUICulture.TextInfo.ToTitleCase(day);
                                // Times are expected as digit strings of at least two characters,
                                // such as "0900", which becomes "09:00"; a shorter string makes
                                // Insert throw.
                                var time = item.OpenTime.Insert(2, ":") + " - " + item.CloseTime.Insert(2, ":");
                                result.Add(new OpeningHoursModel
                                {
                                    Day = day,
                                    Time = time
                                });
                            }
                        }
                    }

                    return result;
                }))
                .ForMember(dst => dst.SpecialHours, opt => opt.MapFrom(src => src.SpecialHours))
                .ForMember(dst => dst.TodayClosingTime, opt => opt.ResolveUsing(src =>
                {
                    string closingTime = null;
                    if (src.OpeningHours != null)
                    {
                        // DayOfWeek numbers Sunday as 0, so it is moved to 7 to match the 1–7
                        // numbering of the ranges; the day comes from the server's local date.
                        var day = (int)System.DateTime.Today.DayOfWeek;
                        if (day == 0)
                        {
                            day = 7;
                        }
                        var item = src.OpeningHours?
                            .FirstOrDefault(i => i.StartDay <= day && i.EndDay >= day);
                        if (item != null)
                        {
                            closingTime = item.CloseTime.Insert(2, ":");
                        }
                    }
                    return closingTime;
                }))
                .ForMember(dst => dst.PaymentMethods, opt => opt.ResolveUsing(src =>
                {
                    // Always yields an empty list, whatever the source holds.
                    return new List<PaymentMethodModel>();
                }))
                .ForMember(dst => dst.Url, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                                                                         {
                                                                             // Needs a UrlFacade under the literal key
                                                                             // "UrlFacade"; the store's detail path is built
                                                                             // first and then made absolute.
                                                                             var urlFacade = (UrlFacade)ctx.Items["UrlFacade"];
                                                                             var relativeUrl = urlFacade.GetStoreDetailUrl(src);
                                                                             return urlFacade.GetAbsoluteUrl(relativeUrl);
                                                                         }))
                .ForMember(dst => dst.EshopUrl, opt => opt.MapFrom(src => src.EshopUrl))
                .ForMember(dst => dst.IsStoreDetail, opt => opt.ResolveUsing((src, dst, mem, ctx) => (bool)ctx.Items["IsStoreDetail"]))
                .ForAllOtherMembers(opt => opt.Ignore());


            // Produces a filter option whose Id is the item's ExternalId and whose label uses the
            // same translate-or-fall-back-to-Title rule as the store's services.
            CreateMap<StoreItem, FilterModel>()
                .ForMember(dst => dst.Id, opt => opt.MapFrom(src => src.ExternalId))
                .ForMember(dst => dst.Label, opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                {
                    var siteFacade = (SiteFacade)ctx.Items[SiteFacadeItemKey];
                    var translationId = $"dorbebex.stores.service.{src.ExternalId}";
                    var value = siteFacade.GetResourceString(translationId);
                    if (!string.IsNullOrEmpty(value) && value != translationId)
                    {
                        return value;
                    }
                    return src.Title;
                }))
                .ForAllOtherMembers(opt => opt.Ignore());

            CreateMap<StoreSpecialHour, SpecialHoursModel>()
                .ForMember(
                    dst => dst.Date,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Each date is parsed as yyyy-MM-dd with the invariant culture and shown
                        // as a short date in the current culture; blank or unparseable values are
                        // simply dropped.
                        var dates = new List<string>();
                        if (!string.IsNullOrWhiteSpace(src.StartDate)
                            && System.DateTime.TryParseExact(
                                src.StartDate,
                                "yyyy-MM-dd",
                                CultureInfo.InvariantCulture,
                                DateTimeStyles.None,
                                out var dateTime))
                        {
                            dates.Add(dateTime.ToShortDateString());
                        }

                        if (!string.IsNullOrWhiteSpace(src.EndDate)
                            && System.DateTime.TryParseExact(
                                src.EndDate,
                                "yyyy-MM-dd",
                                CultureInfo.InvariantCulture,
                                DateTimeStyles.None,
                                out var dateEndTimeList))
                        {
                            dates.Add(dateEndTimeList.ToShortDateString());
                        }

                        // Distinct collapses equal start and end dates into one, so a single-day
                        // entry shows one date instead of a range.
                        return string.Join(" - ", dates.Distinct());
                    }))
                .ForMember(
                    dst => dst.Time,
                    opt => opt.ResolveUsing((src, dst, mem, ctx) =>
                    {
                        // Builds the main open–close pair; equal open and close strings collapse
                        // to one value through Distinct.
                        var time = new List<string>();
                        if (!string.IsNullOrWhiteSpace(src.OpenTime))
                        {
                            var openTime = src.OpenTime.Insert(2, ":");
                            time.Add(openTime);
                        }

                        if (!string.IsNullOrWhiteSpace(src.CloseTime))
                        {
                            var closeTime = src.CloseTime.Insert(2, ":");
                            time.Add(closeTime);
                        }

                        // With OpenTime "0800" and CloseTime "1200" this is "08:00 - 12:00".
                        var firstVariant = string.Join(" - ", time.Distinct());

                        // The additional pair is formatted the same way, for days with a second
                        // opening period.
                        var secondVariant = new List<string>();
                        if (!string.IsNullOrWhiteSpace(src.AdditionalOpenTime))
                        {
                            var openTime = src.AdditionalOpenTime.Insert(2, ":");
                            secondVariant.Add(openTime);
                        }

                        if (!string.IsNullOrWhiteSpace(src.AdditionalCloseTime))
                        {
                            var closeTime = src.AdditionalCloseTime.Insert(2, ":");
                            secondVariant.Add(closeTime);
                        }
                        var second = string.Join(" - ", secondVariant.Distinct());


                        // With additional times "1300" and "1700" the result is "08:00 - 12:00
                        // 13:00 - 17:00"; when both additional times are blank, the result is the
                        // first pair followed by a single space.
                        return firstVariant + " " + second;
                    }))
                .ForMember(dst => dst.Description, opt => opt.MapFrom(src => src.Description))
                .ForMember(dst => dst.Closed, opt => opt.MapFrom(src => src.Closed))
                .ForAllOtherMembers(opt => opt.Ignore());
        }
    }
}
