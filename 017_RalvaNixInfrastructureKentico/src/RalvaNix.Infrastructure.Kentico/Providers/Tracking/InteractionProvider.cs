/*
 * Stores, loads and deletes contact interactions through Kentico's InteractionInfoProvider,
 * converting with the AutoMapper maps from InteractionMappingProfile. It also builds campaign
 * interactions from a named database query over a date range, one per returned row, without saving
 * them.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.Tracking
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;

    using AutoMapper;

    using CMS.DataEngine;

    using global::RalvaNix.Domain.Abstractions.Providers.Tracking;
    using global::RalvaNix.Domain.Tracking;

    public class InteractionProvider : IInteractionProvider
    {
        private readonly IMapper mapper;

        public InteractionProvider(IMapper mapper)
        {
            this.mapper = mapper;
        }

        public Interaction CreateInteraction(Interaction interaction)
        {
            // Mapping to InteractionInfo serializes the event into InteractionData. The saved
            // object is then mapped back, so the caller receives what was stored, including the ID
            // the save assigns.
            var dbInteraction = this.mapper.Map<InteractionInfo>(interaction);
            InteractionInfoProvider.SetInteractionInfo(dbInteraction);
            return this.mapper.Map<Interaction>(dbInteraction);
        }

        public void DeleteInteraction(int id)
        {
            InteractionInfoProvider.DeleteInteractionInfo(id);
        }

        public Interaction GetInteraction(int id)
        {
            var dbInteraction = InteractionInfoProvider.GetInteractionInfo(id);
            return this.mapper.Map<Interaction>(dbInteraction);
        }

        public IEnumerable<Interaction> GenerateCampaignInteractions(DateTime startDate, DateTime endDate)
        {
            var campaignInteraction = new List<Interaction>();
            var parameters = new QueryDataParameters();
            parameters.AddDateTime("@StartDate", startDate);
            parameters.AddDateTime("@EndDate", endDate);
            // Runs the named query with the two dates as parameters; that query decides which rows
            // fall in the range.
            var dataSet = ConnectionHelper.ExecuteQuery(
                "Zalrenex.Interaction.GenerateCampaignInteractions",
                parameters);

            // Only the first result table is read.
            var table = dataSet.Tables[0];
            foreach (DataRow dataRow in table.Rows)
            {
                var rowCulture = dataRow.Field<string>("Culture");
                // Culture must be a valid culture name; only its language part is kept, so en-US
                // becomes en.
                var twoLetterCultureNames = new CultureInfo(rowCulture).TwoLetterISOLanguageName;

                // Each of these columns must be present with the given type, because Field<T>
                // casts. TimeStampUtc converts ItemCreatedWhen with ToUniversalTime, which treats
                // a value of unspecified kind as local time.
                var campaignEvent = new CampaignEvent
                {
                    UtmTrackingId = dataRow.Field<int>("ItemID"),
                    TimeStampUtc = dataRow.Field<DateTime>("ItemCreatedWhen").ToUniversalTime(),
                    ContactId = dataRow.Field<int>("ContactID"),
                    Language = twoLetterCultureNames,
                    Channel = dataRow.Field<string>("UTMChannel"),
                    Medium = dataRow.Field<string>("UTMMedium"),
                    Content = dataRow.Field<string>("UTMContent"),
                    ContentRange = dataRow.Field<string>("UTMContentRange"),
                    Format = dataRow.Field<string>("UTMFormat"),
                    VisitedPages = dataRow.Field<int>("VisitedPages"),
                    CountryCode = dataRow.Field<string>("CountryCode"),
                };

                // CreatedWhen is the time of generation, not the tracking row's time. Id stays
                // unset because nothing is saved here.
                var interaction = new Interaction
                                      {
                                          InteractionType = InteractionTypes.Campaign,
                                          InteractionEvent = campaignEvent,
                                          CreatedWhen = DateTime.UtcNow
                                      };
                campaignInteraction.Add(interaction);
            }

            // An empty result gives an empty list, never null.
            return campaignInteraction;
        }
    }
}
