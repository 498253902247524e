using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(SocialLink.CLASS_NAME, typeof(SocialLink))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type SocialLink.
    /// </summary>	
    [Serializable]
    public partial class SocialLink : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.SocialLink";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly SocialLinkFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'SocialLinkID' field.
        /// </summary>
        [DatabaseIDField]
        public int SocialLinkID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("SocialLinkID"), 0);
            }
            set
            {
                SetValue("SocialLinkID", value);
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
        /// Gets or sets the value of the 'Icon' field.
        /// </summary>
        [DatabaseField]
        public string Icon1
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("Icon"), @"");
            }
            set
            {
                SetValue("Icon", value);
            }
        }


        /// <summary>
        /// Provides access to the fluent API and hence some advanced features and functions.
        /// </summary>
        [RegisterProperty]
        public SocialLinkFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="SocialLink"/> class.
        /// Preferred way to get a SocialLink item is to use the SocialLinkProvider.Get... methods.
        /// </summary>
        public SocialLink()
            : base(CLASS_NAME)
        {
            mFields = new SocialLinkFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the SocialLink in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class SocialLinkFields : Base.AbstractHierarchicalObject<SocialLinkFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly SocialLink mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="SocialLinkFields"/> class
            /// that represents the fluent API for given SocialLink.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public SocialLinkFields(SocialLink instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The SocialLinkID. Identifier of the SocialLink.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.SocialLinkID;
				}
				set
				{
					mInstance.SocialLinkID = value;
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
            /// The Icon.
            /// </summary>
			public string Icon
			{
				get
				{
					return mInstance.Icon1;
				}
				set
				{
					mInstance.Icon1 = value;
				}
			}
            
            #endregion
        }
    }
}
