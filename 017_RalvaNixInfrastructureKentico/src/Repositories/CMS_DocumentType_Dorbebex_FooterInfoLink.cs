using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(FooterInfoLink.CLASS_NAME, typeof(FooterInfoLink))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type FooterInfoLink.
    /// </summary>	
    [Serializable]
    public partial class FooterInfoLink : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.FooterInfoLink";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly FooterInfoLinkFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'FooterInfoLinkID' field.
        /// </summary>
        [DatabaseIDField]
        public int FooterInfoLinkID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("FooterInfoLinkID"), 0);
            }
            set
            {
                SetValue("FooterInfoLinkID", value);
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
        public FooterInfoLinkFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterInfoLink"/> class.
        /// Preferred way to get a FooterInfoLink item is to use the FooterInfoLinkProvider.Get... methods.
        /// </summary>
        public FooterInfoLink()
            : base(CLASS_NAME)
        {
            mFields = new FooterInfoLinkFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the FooterInfoLink in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class FooterInfoLinkFields : Base.AbstractHierarchicalObject<FooterInfoLinkFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly FooterInfoLink mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="FooterInfoLinkFields"/> class
            /// that represents the fluent API for given FooterInfoLink.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public FooterInfoLinkFields(FooterInfoLink instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The FooterInfoLinkID. Identifier of the FooterInfoLink.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.FooterInfoLinkID;
				}
				set
				{
					mInstance.FooterInfoLinkID = value;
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
