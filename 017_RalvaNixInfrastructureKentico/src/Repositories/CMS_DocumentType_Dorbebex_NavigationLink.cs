using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(NavigationLink.CLASS_NAME, typeof(NavigationLink))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type NavigationLink.
    /// </summary>	
    [Serializable]
    public partial class NavigationLink : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.NavigationLink";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly NavigationLinkFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'NavigationLinkID' field.
        /// </summary>
        [DatabaseIDField]
        public int NavigationLinkID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("NavigationLinkID"), 0);
            }
            set
            {
                SetValue("NavigationLinkID", value);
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
        public NavigationLinkFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="NavigationLink"/> class.
        /// Preferred way to get a NavigationLink item is to use the NavigationLinkProvider.Get... methods.
        /// </summary>
        public NavigationLink()
            : base(CLASS_NAME)
        {
            mFields = new NavigationLinkFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the NavigationLink in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class NavigationLinkFields : Base.AbstractHierarchicalObject<NavigationLinkFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly NavigationLink mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="NavigationLinkFields"/> class
            /// that represents the fluent API for given NavigationLink.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public NavigationLinkFields(NavigationLink instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The NavigationLinkID. Identifier of the NavigationLink.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.NavigationLinkID;
				}
				set
				{
					mInstance.NavigationLinkID = value;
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
