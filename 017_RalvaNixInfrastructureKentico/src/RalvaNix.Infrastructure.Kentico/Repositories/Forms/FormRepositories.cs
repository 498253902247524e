/*
 * Provides two generic repositories over online forms. FormItemRepository reads and writes the
 * records of one form type, using AutoMapper in both directions between the BizFormItem subclass
 * TItem and the domain entity, including the LINQ filters that callers pass in. FormRepository
 * loads form definitions by site. It maps each one to a Form subtype, handing the consent
 * repository, the culture and a culture-set macro resolver to the mapping. It then overlays
 * titles, texts and images kept in separate FormTextInfo records that are linked by form id.
 */
using CMS.MacroEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Dorbebex;
using RalvaNix.Domain.Abstractions.Repositories.Consents;
using RalvaNix.Domain.Abstractions.Repositories.Forms;
using RalvaNix.Infrastructure.Kentico.Helpers;
using RalvaNix.Infrastructure.Kentico.Providers.Forms;
using CMS.DataEngine;
using CMS.OnlineForms;
using AutoMapper;
using RalvaNix.Domain.Forms;
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Repositories;
using System.Linq.Expressions;
using CMS.Helpers;
using CMS.MediaLibrary;

namespace RalvaNix.Infrastructure.Kentico.Repositories.Forms
{
    public class FormItemRepository<TItem, TEntity> : IFormItemRepository<TEntity> where TItem : BizFormItem, new()
    {
        private readonly FormItemProvider<TItem> formItemProvider;
        private readonly IMapper mapper;

        public FormItemRepository(IMapper mapper)
        {
            this.mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));

            // Each repository instance owns its own provider for TItem, created once here and used
            // by every method.
            formItemProvider = new FormItemProvider<TItem>();
        }

        public TEntity Get(int id)
        {
            var item = formItemProvider.GetItem(id);

            var entity = mapper.Map<TEntity>(item);

            return entity;
        }

        public TEntity GetSingle(Expression<Func<TEntity, bool>> filter)
        {
            // The filter is written against TEntity, so AutoMapper translates it into an
            // equivalent expression on TItem before it reaches the item query. This relies on the
            // member maps between the two types.
            Expression<Func<TItem, bool>> mappedFilter = mapper.Map<Expression<Func<TItem, bool>>>(filter);

            // Only the first match is mapped; when nothing matches, FirstOrDefault gives null and
            // that null is what gets mapped.
            var item = formItemProvider.GetItems().Where(mappedFilter).FirstOrDefault();

            var entity = mapper.Map<TEntity>(item);

            return entity;
        }

        public IEnumerable<TEntity> GetAll()
        {
            var items = formItemProvider.GetItems();

            var entities = mapper.Map<IEnumerable<TEntity>>(items);

            return entities;
        }

        public IEnumerable<TEntity> GetAll(Expression<Func<TEntity, bool>> filter)
        {
            // The translation is the same as in GetSingle, but every matching item is mapped and
            // returned.
            Expression<Func<TItem, bool>> mappedFilter = mapper.Map<Expression<Func<TItem, bool>>>(filter);

            var items = formItemProvider.GetItems().Where(mappedFilter);

            var entities = mapper.Map<IEnumerable<TEntity>>(items);

            return entities;
        }

        public TEntity CreateOrUpdate(TEntity entity)
        {
            var item = mapper.Map<TItem>(entity);

            // The returned entity is mapped from the item the provider hands back rather than from
            // the input, so it reflects the provider's result.
            item = formItemProvider.CreateOrUpdate(item);

            var resultEntity = mapper.Map<TEntity>(item);

            return resultEntity;
        }

        public void Delete(TEntity entity)
        {
            // The item passed to DeleteItem is built from the entity by the mapper, not loaded
            // from storage, so it holds only what that map copies.
            var item = mapper.Map<TItem>(entity);

            formItemProvider.DeleteItem(item);
        }
    }

    public class FormRepository<TForm> : IFormRepository<TForm> where TForm : Form
    {
        private IConsentRepository consentRepository;
        private IMapper mapper;

        public FormRepository(IConsentRepository consentRepository, IMapper mapper)
        {
            this.consentRepository = consentRepository;
            this.mapper = mapper;
        }

        public TForm GetFormByName(string onlineFormName, int siteId, string culture)
        {
            var bizForm = BizFormInfoProvider.GetBizFormInfo(onlineFormName, siteId);
            var macroResolver = GetMacroResolver(culture);

            // These three values travel in the mapping context of this one Map call, where
            // resolvers can read them under these exact keys.
            var map = mapper.Map<TForm>(bizForm, opts =>
            {
                opts.Items["ConsentRepository"] = consentRepository; 
                opts.Items["Culture"] = culture;
                opts.Items["MacroResolver"] = macroResolver;
            });

            // Texts are applied after mapping, so values from the FormTextInfo record replace
            // whatever the map set for those members.
            InitializeTexts(map);

            return map;
        }

        public IEnumerable<TForm> GetForms(int siteId, string culture)
        {
            var bizForms = BizFormInfoProvider.GetBizForms(siteId);
            var macroResolver = GetMacroResolver(culture);

            var map = mapper.Map<IEnumerable<TForm>>(bizForms, opts =>
            {
                opts.Items["ConsentRepository"] = consentRepository;
                opts.Items["Culture"] = culture;
                opts.Items["MacroResolver"] = macroResolver;
            }).ToList();

            foreach (var item in map)
            {
                InitializeTexts(item);
            }

            return map;
        }


        private void InitializeTexts(TForm form)
        {
            // form.Id is read next, so Guard.Null checks the form first.
            Guard.Null(() => form);

            // Only the first text record for the form id is used; if there is none, the form keeps
            // its mapped values unchanged.
            FormTextInfo textInfo = FormTextInfoProvider.GetFormTexts()
                .WhereEquals("FormId", form.Id)
                .FirstOrDefault();

            if (textInfo is null) return;

            form.Title = textInfo.Title;
            form.Description = textInfo.Description;
            form.Subtitle = textInfo.Subtitle;
            form.SubmissionNoticeTitle = textInfo.SubmissionNoticeTitle;
            form.SubmissionNoticeText = textInfo.SubmissionNoticeText;

            // Images are meta files attached to the text record under the dorbebex.formtext object
            // type. They are loaded without binary data because only their GUIDs are used.
            var files = MetaFileInfoProvider.GetMetaFilesWithoutBinary(textInfo.FormTextID, "dorbebex.formtext");
            var imageFile = files.FirstOrDefault(x => x.MetaFileGroupName == "Image");

            if (imageFile is object)
            {
                form.Image = imageFile.MetaFileGUID;
            }
            // Each image group is optional: if it is missing, the property keeps the value the
            // mapping gave it.
            var alternativeImageFile = files.FirstOrDefault(x => x.MetaFileGroupName == "AlternativeImage");
            if (alternativeImageFile != null)
            {
                form.ImageMobile = alternativeImageFile.MetaFileGUID;
            }
        }

        /// <summary>
        /// A resolver set to the requested culture is made for each call and passed into the
        /// mapping context.
        /// </summary>
        private MacroResolver GetMacroResolver(string culture)
        {
            var macroResolver = MacroResolver.GetInstance();
            macroResolver.Culture = culture;

            return macroResolver;
        }
    }
}
