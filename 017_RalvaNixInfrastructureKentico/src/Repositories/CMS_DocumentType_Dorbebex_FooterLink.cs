using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(FooterLink.CLASS_NAME, typeof(FooterLink))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type FooterLink.
    /// </summary>	
    [Serializable]
    public partial class FooterLink : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.FooterLink";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly FooterLinkFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'FooterLinkID' field.
        /// </summary>
        [DatabaseIDField]
        public int FooterLinkID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("FooterLinkID"), 0);
            }
            set
            {
                SetValue("FooterLinkID", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Title' field.
        /// </summary>
        [DatabaseField]
        public string Title
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Url' field.
        /// </summary>
        [DatabaseField]
        public string Url
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("Url"), @"");
            }
            set
            {
                SetValue("Url", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Target' field.
        /// </summary>
        [DatabaseField]
        public string Target
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("Target"), @"_self");
            }
            set
            {
                SetValue("Target", value);
            }
        }


        /// <summary>
        /// Provides access to the fluent API and hence some advanced features and functions.
        /// </summary>
        [RegisterProperty]
        public FooterLinkFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterLink"/> class.
        /// Preferred way to get a FooterLink item is to use the FooterLinkProvider.Get... methods.
        /// </summary>
        public FooterLink()
            : base(CLASS_NAME)
        {
            mFields = new FooterLinkFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the FooterLink in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class FooterLinkFields : Base.AbstractHierarchicalObject<FooterLinkFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly FooterLink mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="FooterLinkFields"/> class
            /// that represents the fluent API for given FooterLink.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public FooterLinkFields(FooterLink instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The FooterLinkID. Identifier of the FooterLink.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.FooterLinkID;
				}
				set
				{
					mInstance.FooterLinkID = value;
				}
			}
            
            
            /// <summary>
            /// The Title.
            /// </summary>
			public string Title
			{
				get
				{
					return mInstance.Title;
				}
				set
				{
					mInstance.Title = value;
				}
			}
            
            
            /// <summary>
            /// The Url.
            /// </summary>
			public string Url
			{
				get
				{
					return mInstance.Url;
				}
				set
				{
					mInstance.Url = value;
				}
			}
            
            
            /// <summary>
            /// The Target.
            /// </summary>
			public string Target
			{
				get
				{
					return mInstance.Target;
				}
				set
				{
					mInstance.Target = value;
				}
			}
            
            #endregion
        }
    }
}
