/*
 * Turns a form item creation event into two emails sent by the form email sender, passing the
 * event's form name, item and site id to each.
 */
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Abstractions.Providers.Forms;
using RalvaNix.Domain.Forms;
using System;
using System.Threading.Tasks;

namespace RalvaNix.Domain.Services.Forms
{
    public class FormItemCreatedEventHandler<TEntity> : IIntegrationEventHandler<FormItemCreatedEvent<TEntity>> where TEntity : FormItem
    {
        IFormEmailSender<TEntity> formEmailSender;

        public FormItemCreatedEventHandler(IFormEmailSender<TEntity> formEmailSender)
        {
            this.formEmailSender = formEmailSender ?? throw new ArgumentNullException(nameof(formEmailSender));
        }

        public Task Handle(FormItemCreatedEvent<TEntity> @event)
        {
            // The notification is sent before the confirmation. Both run synchronously, so an
            // exception from the first skips the second and escapes Handle directly instead of
            // through the returned task.
            this.formEmailSender.SendNotificationEmail(@event.FormName, @event.Item, @event.SiteId);
            this.formEmailSender.SendConfirmationEmail(@event.FormName, @event.Item, @event.SiteId);

            return Task.CompletedTask;
        }
    }
}
