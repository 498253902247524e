/*
 * Sends notification and confirmation emails for a named form, per site, for any entity type
 * derived from FormItem.
 */
using RalvaNix.Domain.Forms;

namespace RalvaNix.Domain.Abstractions.Providers.Forms
{
    public interface IFormEmailSender<TEntity> where TEntity : FormItem
    {
        void SendNotificationEmail(string formName, TEntity entity, int siteId);
        void SendConfirmationEmail(string formName, TEntity entity, int siteId);
    }
}
