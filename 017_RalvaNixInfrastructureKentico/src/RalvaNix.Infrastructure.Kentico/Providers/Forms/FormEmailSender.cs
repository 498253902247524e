/*
 * Sends a Kentico online form's notification or confirmation e-mail for a domain form entity. The
 * form is looked up by name and site, the entity is mapped with AutoMapper to the generic
 * BizFormItem type, and Kentico's mail sender factory builds a sender for that pair. Both methods
 * share these steps and differ only in the final send call.
 */
namespace RalvaNix.Infrastructure.Kentico.Providers.Forms
{
    using System;
    using System.Linq.Expressions;

    using Jalvetix.Common.Utils;

    using AutoMapper;

    using CMS.Core;
    using CMS.OnlineForms;

    using global::RalvaNix.Domain.Abstractions.Providers.Forms;
    using global::RalvaNix.Domain.Forms;

    using Microsoft.Extensions.Logging;

    public class FormEmailSender<TItem, TEntity> : IFormEmailSender<TEntity> where TItem : BizFormItem
                                                 where TEntity : FormItem
    {
        private IMapper mapper;

        private ILogger<FormEmailSender<TItem, TEntity>> logger;

        public FormEmailSender(IMapper mapper, ILogger<FormEmailSender<TItem, TEntity>> logger)
        {
            this.mapper = mapper;
            this.logger = logger;
        }

        public void SendNotificationEmail(string formName, TEntity entity, int siteId)
        {
            // The guards sit outside the try block, so whatever they raise reaches the caller,
            // unlike failures in the lookup, mapping or sending.
            Guard.NullOrWhiteSpace(() => formName);
            Guard.Null(() => entity);

            try
            {
                var formInfo = BizFormInfoProvider.GetBizFormInfo(formName, siteId);
                // Needs an AutoMapper map from TEntity to TItem to be registered.
                var itemMapped = this.mapper.Map<TItem>(entity);

                var sender = Service.Resolve<IBizFormMailSenderFactory>().GetFormMailSender(
                    formInfo,
                    itemMapped);
                sender.SendNotificationEmail();
            }
            catch (Exception e)
            {
                // Every exception from the lookup, mapping or sending is logged at Information
                // level and swallowed, so the caller gets no sign that no e-mail went out.
                this.logger.LogInformation(e, e.Message);
            }
        }

        public void SendConfirmationEmail(string formName, TEntity entity, int siteId)
        {
            Guard.NullOrWhiteSpace(() => formName);
            Guard.Null(() => entity);

            try
            {
                var formInfo = BizFormInfoProvider.GetBizFormInfo(formName, siteId);
                var itemMapped = this.mapper.Map<TItem>(entity);

                var sender =
                    Service.Resolve<IBizFormMailSenderFactory>()
                        .GetFormMailSender(
                            formInfo,
                            itemMapped);
                // Follows the same flow as SendNotificationEmail; only this final call differs.
                sender.SendConfirmationEmail();
            }
            catch (Exception e)
            {
                this.logger.LogInformation(e, e.Message);
            }
        }
    }
}
