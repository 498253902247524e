/*
 * Sends stored tracking interactions to the external system through the Hybris clients whenever
 * the integration bus hands over a task for an interaction object. Init registers the
 * subscription. ProcessInternalTaskAsync loads the interaction by the task object's ID, waits for
 * SynchronizeInteraction to finish, and deletes the local interaction only after a successful
 * send. SynchronizeInteraction chooses a client call by interaction type, and each call returns a
 * success flag. Services are resolved from IoContainer on every call rather than kept in fields.
 */
using System;
using System.Threading.Tasks;
using CMS.DataEngine;
using CMS.Synchronization;
using CMS.SynchronizationEngine;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Domain.Abstractions.Providers.Tracking;
using RalvaNix.Domain.Tracking;
using RalvaNix.Hybris.Client;
using RalvaNix.Ioc;

namespace RalvaNix.IntegrationBus.Connectors
{
    public class HybrisIntegrationConnector : BaseIntegrationConnector
    {
        public override void Init()
        {
            ConnectorName = nameof(HybrisIntegrationConnector);

            // Only snapshot-mode create and update tasks for this object type reach
            // ProcessInternalTaskAsync; delete tasks are not subscribed.
            SubscribeToObjects(TaskProcessTypeEnum.SyncSnapshot, "zalrenex.interaction",
                TaskTypeEnum.UpdateObject, TaskTypeEnum.CreateObject);
        }

        public override IntegrationProcessResultEnum ProcessInternalTaskAsync(GeneralizedInfo infoObj, TranslationHelper translations,
            TaskTypeEnum taskType, TaskDataTypeEnum dataType, string siteName, out string errorMessage)
        {
            errorMessage = null;

            var logger = IoContainer.Resolve<ILogger>();

            try
            {
                var interactionProvider = IoContainer.Resolve<IInteractionProvider>();
                var interaction = interactionProvider.GetInteraction(infoObj.ObjectID);
                // The override has to return synchronously, so the async send runs on the thread
                // pool and the code blocks on Result. A fault in the task surfaces as an
                // AggregateException, which the catch below handles.
                var task = Task.Run(async () => await SynchronizeInteraction(interaction));
                var result = task.Result;

                // On a false result the interaction is kept and Error is returned. Only a true
                // result deletes it locally.
                if (result == false)
                    logger.LogWarning(nameof(HybrisIntegrationConnector), "Synchronization", $"Unable to synchronize interaction, id: {interaction.Id}");
                else
                    interactionProvider.DeleteInteraction(interaction.Id);

                return result ? IntegrationProcessResultEnum.OK : IntegrationProcessResultEnum.Error;
            }

            catch (Exception ex)
            {
                logger.LogException(nameof(HybrisIntegrationConnector), ex);
                // The full exception text, stack trace included, becomes the error message
                // returned to the bus.
                errorMessage = ex.ToString();
                return IntegrationProcessResultEnum.Error;
            }
        }

        /// <summary>
        /// Routes the interaction by its InteractionType. Page visit, catalogue download and
        /// campaign go to the general client; the form and bakery-solutions types go to the contact
        /// client. Each branch asks the interaction for its event as the type that matches that
        /// branch.
        /// </summary>
        private async Task<bool> SynchronizeInteraction(Interaction interaction)
        {
            var hybrisClient = IoContainer.Resolve<IHybrisClient>();
            var contactClient = IoContainer.Resolve<IHybrisContactClient>();

            if (interaction.InteractionType == InteractionTypes.PageVisit)
            {
                var pageVisitEvent = interaction.GetEvent<PageVisitEvent>();
                return await hybrisClient.CreatePageVisitEventAsync(pageVisitEvent);
            }
            else if (interaction.InteractionType == InteractionTypes.CatalogueDownload)
            {
                var downloadEvent = interaction.GetEvent<CatalogueDownloadEvent>();
                return await hybrisClient.CreateCatalogueDownloadEventAsync(downloadEvent);
            }
            else if (interaction.InteractionType == InteractionTypes.Campaign)
            {
                var campaignEvent = interaction.GetEvent<CampaignEvent>();
                return await hybrisClient.CreateCampaignEventAsync(campaignEvent);
            }
            else if (interaction.InteractionType == InteractionTypes.DorbebexContactForm)
            {
                var contactFormEvent = interaction.GetEvent<ContactFormEvent>();
                return await contactClient.CreateContactFormEvent(contactFormEvent);
            }
            else if (interaction.InteractionType == InteractionTypes.DorbebexFranchiseForm)
            {
                var franchiseFormEvent = interaction.GetEvent<FranchiseFormEvent>();
                return await contactClient.CreateFranchiseFormEvent(franchiseFormEvent);
            }
            else if (interaction.InteractionType == InteractionTypes.DorbebexNewsletterForm)
            {
                var newsletterFormEvent = interaction.GetEvent<NewsletterFormEvent>();
                return await contactClient.CreateNewsletterFormEvent(newsletterFormEvent);
            }
            else if (interaction.InteractionType == InteractionTypes.BakerySolutionsContactForm)
            {
                var contactFormEventBakerySolutions = interaction.GetEvent<ContactFormEventBakerySolutions>();
                return await contactClient.CreateContactFormEventBakerySolutions(contactFormEventBakerySolutions);
            }
            else if (interaction.InteractionType == InteractionTypes.BakerySolutionsDownloadCatalogue)
            {
                var downloadCatalogueEvent = interaction.GetEvent<DownloadCatalogueEventBakerySolutions>();
                return await contactClient.CreateDownloadCatalogueEventBakerySolutions(downloadCatalogueEvent);
            }
            else
            {
                // Any other type throws. The caller's catch then turns this into Error, and the
                // interaction is not deleted.
                throw new NotSupportedException($"Unsupported interaction type - {interaction.InteractionType}");
            }
        }
    }
}
