/*
 * Hooks CMS document events when the module initializes, to keep page-related data consistent.
 * Inserts, updates and new culture versions recalculate the document alias through
 * DocumentUrlHelper. Reordering a page or changing its attachments touches a cache key for that
 * site and page type. Deleting a page removes its related products. Permission checks limit users
 * in the ExternalDigitalManager role to documents they created themselves. Handlers are attached
 * only in OnInit and keep no shared state.
 */
using System;

using CMS;
using CMS.DocumentEngine;
using CMS.EventLog;
using CMS.DataEngine;
using CMS.Activities;
using CMS.Membership;
using CMS.Search;
using CMS.Base;
using CMS.Helpers;
using CMS.OnlineForms;

using RalvaNix.Ioc;
using RalvaNix.Application.GlobalEvents.Helpers;
using RalvaNix.Domain.Abstractions.Providers;
using DocumentEngine = CMS.DocumentEngine;
using RalvaNix.Domain.Services.Products;

[assembly: RegisterModule(typeof(RalvaNix.Application.GlobalEvents.InitializationModule.PageInfoModule))]
namespace RalvaNix.Application.GlobalEvents.InitializationModule
{
    /// <summary>
    /// Initializes CMS application.
    /// </summary>
    public class PageInfoModule : Module
    {
        #region "Constructor"

        /// <summary>
        /// Default constructor. Call base constructor and set object dependencies.
        /// </summary>
        #endregion
        public PageInfoModule()
            : base("GlobalEventsModule")
        {
        }

        #region Overridden Methods

        /// <summary>
        /// Initializes the company site - sets the event wireing.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            #region Document events
            // Insert and update share one handler and run Before, so the alias is set before the
            // node is saved.
            DocumentEvents.Insert.Before += OnDocumentUpdate;
            DocumentEvents.Update.Before += OnDocumentUpdate;

            // Delete runs Before, so related products can still be looked up by the document's ID
            // while the document exists.
            DocumentEvents.Delete.Before += OnDocumentDelete;
            DocumentEvents.InsertNewCulture.Before += OnDocumentNewCulture;
            // These three run After, so the cache is only invalidated for changes that have
            // completed.
            DocumentEvents.ChangeOrder.After += OnDocumentChangeOrder;
            DocumentEvents.SaveAttachment.After += OnSaveDocumentAttachment;
            DocumentEvents.DeleteAttachment.After += OnDeleteDocumentAttachment;

            DocumentEvents.CheckPermissions.Before += OnDocumentCheckPermissions;

            #endregion
        }

        private void OnDeleteDocumentAttachment(object sender, DocumentEventArgs e)
        {
            InvalidatePageTypeCache(e.Node.NodeSiteName, e.Node.ClassName);
        }

        private void OnSaveDocumentAttachment(object sender, DocumentEventArgs e)
        {
            InvalidatePageTypeCache(e.Node.NodeSiteName, e.Node.ClassName);
        }

        private void OnDocumentChangeOrder(object sender, DocumentChangeOrderEventArgs e)
        {
            InvalidatePageTypeCache(e.Node.NodeSiteName, e.Node.ClassName);
        }

        private void OnDocumentNewCulture(object sender, DocumentEventArgs e)
        {
            DocumentUrlHelper.SetDocumentAlias(e.Node, true);
        }

        private void OnDocumentUpdate(object sender, DocumentEventArgs e)
        {
            DocumentUrlHelper.SetDocumentAlias(e.Node, false);
        }

        private void OnDocumentDelete(object sender, DocumentEventArgs e)
        {
            DeleteRelatedProducts(e.Node);
        }

        private void OnDocumentCheckPermissions(object sender, DocumentSecurityEventArgs e)
        {
            // The role is looked up on every permission check. If it does not exist, the condition
            // below fails and e.Result stays unchanged.
            var externalDigitalManagerRole = RoleInfoProvider.GetRoleInfo("ExternalDigitalManager");

            // A result is only set for members of the role. For every other user, e.Result is left
            // as it was.
            if (externalDigitalManagerRole is object && UserRoleInfoProvider.IsUserInRole(e.User.UserID, externalDigitalManagerRole.RoleID))
            {
                // For example, a role member with UserID 12 is allowed on a page created by user
                // 12 but denied on a page created by user 7.
                if (e.Node.DocumentCreatedByUserID == e.User.UserID)
                {
                    // Allow
                    e.Result = AuthorizationResultEnum.Allowed;
                }
                else
                {
                    // Deny
                    e.Result = AuthorizationResultEnum.Denied;
                }
            }
        }

        /// <summary>
        /// Invalidates the nodes cache key of the page type
        /// </summary>
        /// <param name="siteName">Site name</param>
        /// <param name="className">Page Type</param>
        private void InvalidatePageTypeCache(string siteName, string className)
        {
            // For example, site "MySite" and class "Custom.Article" give the key
            // "nodes|mysite|custom.article|all". Lowercasing makes the key the same whatever the
            // casing of the names, and touching it drops cached items that depend on it.
            CacheHelper.TouchKey($"nodes|{siteName.ToLower()}|{className.ToLower()}|all");
        }

        private void DeleteRelatedProducts(DocumentEngine.TreeNode node)
        {
            // Any failure is written to the event log and swallowed, so it does not propagate out
            // of the delete handler.
            try {
                var service = IoContainer.Resolve<RelatedProductService>();

                var relatedProducts = service.GetAllRelatedProducts(node.DocumentID);
                foreach (var relatedProduct in relatedProducts)
                {
                    // Each related product is deleted one at a time through the same resolved
                    // service instance.
                    service.Delete(relatedProduct);
                }
            } catch(Exception ex) {
                EventLogProvider.LogException("PageInfoModule", "DeleteRelatedProducts", ex);
            }
        }
        #endregion
    }
}
