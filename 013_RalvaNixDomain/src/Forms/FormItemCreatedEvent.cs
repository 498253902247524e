/*
 * Event raised for a new form item of a named form on a site. A null form name or item throws
 * ArgumentNullException, while siteId is not checked. All three values are read-only after
 * construction.
 */
using Jalvetix.EventBus;
using System;

namespace RalvaNix.Domain.Forms
{
    public class FormItemCreatedEvent<TEntity> : IntegrationEvent where TEntity : FormItem
    {
        public FormItemCreatedEvent(string formName, TEntity formItem, int siteId)
        {
            FormName = formName ?? throw new ArgumentNullException(nameof(formName));
            
            Item = formItem ?? throw new ArgumentNullException(nameof(formItem));

            SiteId = siteId;
        }

        public string FormName { get; }

        public TEntity Item { get; }

        public int SiteId { get; }
    }
}
