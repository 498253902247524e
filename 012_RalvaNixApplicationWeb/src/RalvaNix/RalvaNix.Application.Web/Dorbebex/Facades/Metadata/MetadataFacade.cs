/*
 * Maps store and article domain objects to Schema.NET structured-data items. Store and image URIs
 * come from the injected UrlFacade, which is the class's only state. Store opening hours are
 * converted from day-number ranges and HHmm time strings, and incomplete entries are skipped. The
 * helper methods are lazy iterators that ToList runs when the item is built, so any exception they
 * throw surfaces there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaNix.Application.Web.Facades;
using RalvaNix.Domain.Articles;
using RalvaNix.Domain.Dorbebex.Pages;
using RalvaNix.Domain.Stores;
using Schema.NET;

namespace RalvaNix.Application.Web.Dorbebex.Facades.Metadata
{
    public class MetadataFacade
    {
        private readonly UrlFacade urlFacade;

        public MetadataFacade(UrlFacade urlFacade)
        {
            // The facade is required because every store item and every article image URI is built
            // through it, so a null is rejected at construction rather than at first use.
            this.urlFacade = urlFacade ?? throw new ArgumentNullException(nameof(urlFacade));
        }

        public Schema.NET.Store GetStoreSchemaItem(Domain.Stores.Store store)
        {
            var storeUri = GetStoreUri(store);
            var eshopUri = GetEshopUri(store.EshopUrl);

            // The store detail page URI serves as both the schema Id and the first Url entry, and
            // the e-shop URI is added second only when it parses. StreetAddress joins number and
            // street and trims the result, so a missing number leaves just the street.
            var localBusinessItem = new Schema.NET.Store
            {
                Name = store.Name,
                Id = storeUri,
                Address = new PostalAddress
                {
                    StreetAddress = $"{store.StreetNumber} {store.Street}".Trim(),
                    AddressLocality = store.City
                },
                Geo = new GeoCoordinates
                {
                    Latitude = store.Latitude,
                    Longitude = store.Longitude
                },
                Url = eshopUri != null
                            ? new List<Uri> { storeUri, eshopUri }
                            : new List<Uri> { storeUri },
                Telephone = store.Phone,
                Email = store.Email,
                OpeningHoursSpecification = GetOpeningHoursSpecifications(store.OpeningHours).ToList()
            };

            return localBusinessItem;
        }

        public Schema.NET.Article GetArticleSchemaItem(Domain.Articles.Article article)
        {
            // Image lists the Image URI, then the TeaserImage URI, dropping empty ids.
            // DateTime.MinValue counts as unset: DatePublished falls back from PublishDate to
            // CreatedWhen and then to null, and DateModified becomes null.
            var articleItem = new Schema.NET.Article
            {
                Headline = article.Title,
                Image = GetImagesUris(new List<Guid> { article.Image, article.TeaserImage}, article.Title).ToList(),
                DatePublished = article.PublishDate != DateTime.MinValue ?  article.PublishDate : article.CreatedWhen != DateTime.MinValue ? article.CreatedWhen : default(DateTime?),
                DateModified = article.ModifiedWhen != DateTime.MinValue ? article.ModifiedWhen : default(DateTime?),
                Publisher = new Schema.NET.Organization
                {
                    Name = "Dorbebex"
                },
                Author = new Schema.NET.Organization
                {
                    Name = "Dorbebex"
                }

            };

            return articleItem;
        }



        private static Uri GetEshopUri(string eshopUrl)
        {
            if (string.IsNullOrEmpty(eshopUrl))
            {
                return null;
            }

            if (Uri.TryCreate(eshopUrl, UriKind.Absolute, out var uri) || Uri.TryCreate("http://" + eshopUrl, UriKind.Absolute, out uri))
            {
                return uri;
            }

            return null;
        }

        private Uri GetStoreUri(Domain.Stores.Store store)
        {
            // Resolves the store's detail path to an absolute URL. The Uri constructor throws
            // UriFormatException if the string is not a valid absolute URI.
            string url = urlFacade.GetAbsoluteUrl(urlFacade.GetStoreDetailUrl(store));
            var storeUri = new Uri(url);
            return storeUri;
        }

        /// <summary>
        /// Each non-empty image id becomes an absolute URL, with the article title passed as alias.
        /// Ids whose URL comes back empty are skipped.
        /// </summary>
        private IEnumerable<Uri> GetImagesUris(IEnumerable<Guid> images, string alias)
        {
            foreach (var image in images)
            {
                if (image != Guid.Empty)
                {
                    var rawUrl = urlFacade.GetAbsoluteUrl(urlFacade.GetImageUrl(image, alias, null, null));

                    if (!string.IsNullOrEmpty(rawUrl))
                    {
                        yield return new Uri(rawUrl);
                    }
                }
            }
        }

        private IEnumerable<IOpeningHoursSpecification> GetOpeningHoursSpecifications(List<StoreBusinessHour> openingHours)
        {
            if (openingHours == null)
            {
                yield break;
            }

            foreach (var workHour in openingHours)
            {
                // An entry missing any of its day or time fields is dropped instead of producing a
                // partial specification.
                if (workHour.StartDay == null || workHour.EndDay == null || workHour.OpenTime == null || workHour.CloseTime == null)
                {
                    continue;
                }

                yield return new OpeningHoursSpecification()
                {
                    DayOfWeek = GetDaysOfWeek(workHour.StartDay.Value, workHour.EndDay.Value).ToList(),
                    Opens = GetTimespan(workHour.OpenTime),
                    Closes = GetTimespan(workHour.CloseTime)
                };
            }
        }

        /// <summary>
        /// Reads a four-digit HHmm string after trimming: "0930" gives hours 9 and minutes 30, so
        /// 09:30. A pair that fails to parse counts as 0.
        /// </summary>
        private TimeSpan GetTimespan(string dayTime)
        {
            var timeSpan = dayTime.Trim();
            int.TryParse(timeSpan.Substring(0, 2), out var hours);
            int.TryParse(timeSpan.Substring(2, 2), out var minutes);

            return new TimeSpan(hours, minutes, 0);
        }

        private IEnumerable<Schema.NET.DayOfWeek?> GetDaysOfWeek(int startDayNumber, int stopDayNumber)
        {
            // The range of day numbers is inclusive: start 1 and end 5 yield Monday through
            // Friday.
            var currentDayNumber = startDayNumber;
            while (currentDayNumber <= stopDayNumber)
            {
                yield return GetDayOfWeek(currentDayNumber);

                currentDayNumber++;
            }
        }

        private Schema.NET.DayOfWeek GetDayOfWeek(int dayNumber)
        {
            // Day numbers run from 1 for Monday to 7 for Sunday. Any other value throws, which
            // stops the whole store item from being built.
            switch (dayNumber)
            {
                case 1:
                    return Schema.NET.DayOfWeek.Monday;
                case 2:
                    return Schema.NET.DayOfWeek.Tuesday;
                case 3:
                    return Schema.NET.DayOfWeek.Wednesday;
                case 4:
                    return Schema.NET.DayOfWeek.Thursday;
                case 5:
                    return Schema.NET.DayOfWeek.Friday;
                case 6:
                    return Schema.NET.DayOfWeek.Saturday;
                case 7:
                    return Schema.NET.DayOfWeek.Sunday;
                default:
                    throw new NotImplementedException($"Day with number {dayNumber} does not exists");
            }
        }
    }
}
