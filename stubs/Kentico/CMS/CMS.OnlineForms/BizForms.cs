// Stand-in for Kentico 12 (CMS.OnlineForms): forms (objects/CMS.Form.json: [{FormID, FormName, FormDisplayName, FormSiteID,
// FormClassName? (default BizForm.<FormName>), FormSubmitButtonText, FormDisplayText, FormRedirectToUrl, FormSendToEmail, FormSendFromEmail,
// FormEmailSubject, FormEmailTemplate, FormConfirmationEmailField, FormConfirmationSendFromEmail, FormConfirmationEmailSubject,
// FormConfirmationTemplate, FormFields: [see CMS.FormEngine]}]) and their items (objects/<FormClassName>.json, ID column <FormName>ID,
// FormInserted, FormUpdated), created as the generated item class registered for the class name. Saving an item raises
// BizFormItemEvents; the mail sender writes the form's notification and confirmation e-mails through CMS.EmailEngine.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using CMS.Base;
using CMS.DataEngine;
using CMS.EmailEngine;
using CMS.FormEngine;
using CMS.Helpers;
using CMS.MacroEngine;
using CMS.SiteProvider;

namespace CMS.OnlineForms
{
    /// <summary>
    /// Reads forms as CMS.Form rows through object queries and caches one ObjectTypeInfo per form
    /// class, whose ID column is the class name after its first dot plus "ID", so BizForm.Contact
    /// uses ContactID. New builds the generated item type registered for the class name, or a plain
    /// BizFormItem when none is registered, and sets the type info when the constructor left none.
    /// A save counts as an insert when the ID is not positive or no stored row holds it. The
    /// matching Insert or Update handler fires before and after the write, and an insert sets
    /// FormInserted to now when it has no value yet; Delete fires its handlers around the removal
    /// in the same way. The mail sender resolves form settings as macros, with the form as Form and
    /// the item as anonymous data. It sends nothing when the sender or recipient is empty, or for a
    /// confirmation when its body is empty, and otherwise uses a default notification table of
    /// HTML-encoded captions and values.
    /// </summary>
    public class BizFormInfo : AbstractInfo<BizFormInfo>
    {
        public const string OBJECT_TYPE = "cms.form";
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(BizFormInfoProvider), OBJECT_TYPE, "CMS.Form", "FormID", null, "FormGUID", "FormName", "FormDisplayName", null, "FormSiteID", null, null);

        public BizFormInfo() : base(TYPEINFO) { }

        public int FormID { get => GetIntegerValue("FormID", 0); set => SetValue("FormID", value); }
        public string FormName { get => GetStringValue("FormName", ""); set => SetValue("FormName", value); }
        public string FormSubmitButtonText { get => GetStringValue("FormSubmitButtonText", ""); set => SetValue("FormSubmitButtonText", value); }
        public string FormDisplayText { get => GetStringValue("FormDisplayText", ""); set => SetValue("FormDisplayText", value); }
        public string FormRedirectToUrl { get => GetStringValue("FormRedirectToUrl", ""); set => SetValue("FormRedirectToUrl", value); }
    }

    public static class BizFormInfoProvider
    {
        public static ObjectQuery<BizFormInfo> GetBizForms() => new ObjectQuery<BizFormInfo>("CMS.Form", () => new BizFormInfo());

        public static ObjectQuery<BizFormInfo> GetBizForms(int siteId) => GetBizForms().WhereEquals("FormSiteID", siteId);

        public static BizFormInfo GetBizFormInfo(string formName, int siteId) => string.IsNullOrEmpty(formName) ? null : GetBizForms(siteId).WhereEquals("FormName", formName).FirstObject;
    }

    public class BizFormItem : AbstractInfo<BizFormItem>
    {
        private static readonly Dictionary<string, ObjectTypeInfo> typeInfos = new Dictionary<string, ObjectTypeInfo>(StringComparer.OrdinalIgnoreCase);

        public BizFormItem() { }

        public BizFormItem(string className) : base(GetTypeInfo(className)) { }

        public BizFormItem(string className, DataRow dr) : base(GetTypeInfo(className), dr) { }

        internal static ObjectTypeInfo GetTypeInfo(string className)
        {
            lock (typeInfos)
            {
                if (!typeInfos.TryGetValue(className, out var ti))
                    typeInfos[className] = ti = new ObjectTypeInfo(typeof(BizFormItemProvider), "bizformitem." + className.ToLowerInvariant(), className,
                        className.Substring(className.IndexOf('.') + 1) + "ID", "FormUpdated", null, null, null, null, null, null, null);
                return ti;
            }
        }

        public static BizFormItem New(string className)
        {
            var type = ClassTypeRegistry.Find(className, typeof(BizFormItem));
            var item = type != null ? (BizFormItem)Activator.CreateInstance(type) : new BizFormItem(className);
            if (item.TypeInfo == null) item.TypeInfo = GetTypeInfo(className);
            return item;
        }

        public string BizFormClassName => TypeInfo?.ObjectClassName;
        public int ItemID { get => GetIntegerValue(TypeInfo.IDColumn, 0); set => SetValue(TypeInfo.IDColumn, value); }
        public DateTime FormInserted { get => GetDateTimeValue("FormInserted", DateTimeHelper.ZERO_TIME); set => SetValue("FormInserted", value); }

        protected override void SetObject()
        {
            bool insert;
            lock (StandInData.Sync) insert = ItemID <= 0 || !StandInData.Table(BizFormClassName).Any(r => ValidationHelper.GetInteger(r.TryGetValue(TypeInfo.IDColumn, out var v) ? v : null, 0) == ItemID);
            var handler = insert ? BizFormItemEvents.Insert : BizFormItemEvents.Update;
            var e = new BizFormItemEventArgs { Item = this };
            handler.RaiseBefore(this, e);
            if (insert && GetValue("FormInserted") == null) FormInserted = DateTime.Now;
            base.SetObject();
            handler.RaiseAfter(this, e);
        }

        protected override void DeleteObject()
        {
            var e = new BizFormItemEventArgs { Item = this };
            BizFormItemEvents.Delete.RaiseBefore(this, e);
            base.DeleteObject();
            BizFormItemEvents.Delete.RaiseAfter(this, e);
        }
    }

    public static class BizFormItemProvider
    {
        public static ObjectQuery<TItem> GetItems<TItem>() where TItem : BizFormItem, new()
        {
            return new ObjectQuery<TItem>(new TItem().BizFormClassName, () => new TItem());
        }

        public static ObjectQuery<BizFormItem> GetItems(string className)
        {
            return new ObjectQuery<BizFormItem>(className, () => BizFormItem.New(className));
        }

        public static TItem GetItem<TItem>(int itemId) where TItem : BizFormItem, new()
        {
            var item = new TItem();
            return itemId <= 0 ? null : GetItems<TItem>().WhereEquals(item.TypeInfo.IDColumn, itemId).FirstObject;
        }

        public static void SetItem(BizFormItem item) => item.Update();

        public static void DeleteItem(BizFormItem item) => item.Delete();
    }

    public class BizFormItemEventArgs : CMSEventArgs
    {
        public BizFormItem Item { get; set; }
    }

    public static class BizFormItemEvents
    {
        public static AdvancedHandler<BizFormItemEventArgs> Insert { get; } = new AdvancedHandler<BizFormItemEventArgs>();
        public static AdvancedHandler<BizFormItemEventArgs> Update { get; } = new AdvancedHandler<BizFormItemEventArgs>();
        public static AdvancedHandler<BizFormItemEventArgs> Delete { get; } = new AdvancedHandler<BizFormItemEventArgs>();
    }

    public interface IBizFormMailSender
    {
        void SendNotificationEmail();
        void SendConfirmationEmail();
    }

    public interface IBizFormMailSenderFactory
    {
        IBizFormMailSender GetFormMailSender(BizFormInfo bizForm, BizFormItem bizFormItem);
    }

    internal class BizFormMailSenderFactory : IBizFormMailSenderFactory
    {
        public IBizFormMailSender GetFormMailSender(BizFormInfo bizForm, BizFormItem bizFormItem) => new BizFormMailSender(bizForm, bizFormItem);
    }

    // Notification: to FormSendToEmail from FormSendFromEmail, body FormEmailTemplate or a table of the visible fields with their captions.
    // Confirmation: to the value of the field FormConfirmationEmailField, from FormConfirmationSendFromEmail, body FormConfirmationTemplate.
    // Texts may hold macros: {%FieldName%} for the item's values, {$resource.key$} for resource strings.
    internal class BizFormMailSender : IBizFormMailSender
    {
        private readonly BizFormInfo form;
        private readonly BizFormItem item;
        private readonly MacroResolver resolver;

        public BizFormMailSender(BizFormInfo form, BizFormItem item)
        {
            this.form = form ?? throw new ArgumentNullException(nameof(form));
            this.item = item ?? throw new ArgumentNullException(nameof(item));
            resolver = MacroResolver.GetInstance();
            resolver.SetNamedSourceData("Form", form);
            resolver.SetAnonymousSourceData(item);
        }

        private string Setting(string column) => resolver.ResolveMacros(form.GetStringValue(column, "")).Trim();

        public void SendNotificationEmail()
        {
            string to = Setting("FormSendToEmail"), from = Setting("FormSendFromEmail");
            if (to == "" || from == "") return;
            var body = Setting("FormEmailTemplate");
            if (body == "") body = DefaultBody();
            var subject = Setting("FormEmailSubject");
            Send(from, to, subject == "" ? $"Form '{form.GetStringValue("FormDisplayName", form.FormName)}' - new record" : subject, body);
        }

        public void SendConfirmationEmail()
        {
            var field = form.GetStringValue("FormConfirmationEmailField", "");
            string to = field == "" ? "" : item.GetStringValue(field, "").Trim(), from = Setting("FormConfirmationSendFromEmail"), body = Setting("FormConfirmationTemplate");
            if (to == "" || from == "" || body == "") return;
            Send(from, to, Setting("FormConfirmationEmailSubject"), body);
        }

        private string DefaultBody()
        {
            var definition = FormHelper.GetFormInfo(item.BizFormClassName, false, false);
            var fields = definition?.GetFields(true, false, false) ?? new List<FormFieldInfo>();
            var sb = new StringBuilder("<table>");
            foreach (var f in fields)
            {
                var caption = resolver.ResolveMacros(f.GetPropertyValue(FormFieldPropertyEnum.FieldCaption) ?? f.Name);
                var value = Convert.ToString(item.GetValue(f.Name), CultureInfo.InvariantCulture);
                sb.Append("<tr><td>").Append(WebUtility.HtmlEncode(caption)).Append("</td><td>").Append(WebUtility.HtmlEncode(value)).Append("</td></tr>");
            }
            return sb.Append("</table>").ToString();
        }

        private void Send(string from, string to, string subject, string body)
        {
            var siteName = SiteInfoProvider.GetSiteName(form.GetIntegerValue("FormSiteID", 0));
            EmailSender.SendEmail(siteName, new EmailMessage { From = from, Recipients = to, Subject = subject, Body = body, EmailFormat = EmailFormatEnum.Html });
        }
    }
}
