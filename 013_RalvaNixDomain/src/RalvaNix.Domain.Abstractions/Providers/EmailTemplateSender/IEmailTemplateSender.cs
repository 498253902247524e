/*
 * Sends an email built from a named template and typed data, for a culture and a site, with
 * attachments identified by Guid.
 */
using System;
using System.Collections.Generic;

namespace RalvaNix.Domain.Abstractions.Providers.EmailTemplateSender
{
    public interface IEmailTemplateSender<TData>
    {
        void SendEmail(TData data, string culture, int siteId, string templateName, IEnumerable<Guid> attachmentGuids);
    }
}
