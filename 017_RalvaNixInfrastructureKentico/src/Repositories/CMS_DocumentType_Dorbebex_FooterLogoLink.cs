using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(FooterLogoLink.CLASS_NAME, typeof(FooterLogoLink))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type FooterLogoLink.
    /// </summary>	
    [Serializable]
    public partial class FooterLogoLink : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.FooterLogoLink";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly FooterLogoLinkFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'FooterLogoLinkID' field.
        /// </summary>
        [DatabaseIDField]
        public int FooterLogoLinkID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("FooterLogoLinkID"), 0);
            }
            set
            {
                SetValue("FooterLogoLinkID", value);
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
        /// Gets or sets the value of the 'SmallLogo' field.
        /// </summary>
        [DatabaseField]
        public string SmallLogo
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("SmallLogo"), @"");
            }
            set
            {
                SetValue("SmallLogo", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'LargeLogo' field.
        /// </summary>
        [DatabaseField]
        public string LargeLogo
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("LargeLogo"), @"");
            }
            set
            {
                SetValue("LargeLogo", value);
            }
        }


        /// <summary>
        /// Provides access to the fluent API and hence some advanced features and functions.
        /// </summary>
        [RegisterProperty]
        public FooterLogoLinkFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterLogoLink"/> class.
        /// Preferred way to get a FooterLogoLink item is to use the FooterLogoLinkProvider.Get... methods.
        /// </summary>
        public FooterLogoLink()
            : base(CLASS_NAME)
        {
            mFields = new FooterLogoLinkFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the FooterLogoLink in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class FooterLogoLinkFields : Base.AbstractHierarchicalObject<FooterLogoLinkFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly FooterLogoLink mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="FooterLogoLinkFields"/> class
            /// that represents the fluent API for given FooterLogoLink.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public FooterLogoLinkFields(FooterLogoLink instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The FooterLogoLinkID. Identifier of the FooterLogoLink.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.FooterLogoLinkID;
				}
				set
				{
					mInstance.FooterLogoLinkID = value;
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
            
            
            /// <summary>
            /// The SmallLogo.
            /// </summary>
			public string SmallLogo
			{
				get
				{
					return mInstance.SmallLogo;
				}
				set
				{
					mInstance.SmallLogo = value;
				}
			}
            
            
            /// <summary>
            /// The LargeLogo.
            /// </summary>
			public string LargeLogo
			{
				get
				{
					return mInstance.LargeLogo;
				}
				set
				{
					mInstance.LargeLogo = value;
				}
			}
            
            #endregion
        }
    }
}
