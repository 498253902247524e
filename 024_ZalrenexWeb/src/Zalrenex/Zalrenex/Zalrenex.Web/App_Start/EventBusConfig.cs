/*
 * When Register is called, subscribes one shared generic handler to the created event of each of
 * three form item types: contact, newsletter and general.
 */
using Jalvetix.EventBus.Abstactions;
using RalvaNix.Domain.Forms;
using RalvaNix.Domain.Zalrenex.Forms;
using ContactFormItem = RalvaNix.Domain.Zalrenex.Forms.ContactFormItem;
using RalvaNix.Domain.Services.Forms;
using System;

namespace Zalrenex.Web.App_Start
{
    public class EventBusConfig
    {
        readonly IEventBus eventBus;

        public EventBusConfig(
            IEventBus eventBus
            )
        {
            // A missing event bus fails at construction instead of when Register runs.
            this.eventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }

        public void Register()
        {
            // ContactFormItem here is the aliased Zalrenex forms type.
            eventBus.Subscribe<FormItemCreatedEvent<ContactFormItem>, FormItemCreatedEventHandler<ContactFormItem>>();
            eventBus.Subscribe<FormItemCreatedEvent<NewsletterFormItem>, FormItemCreatedEventHandler<NewsletterFormItem>>();
            eventBus.Subscribe<FormItemCreatedEvent<GeneralFormItem>, FormItemCreatedEventHandler<GeneralFormItem>>();
        }
    }
}
