using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(RobotsTxt.CLASS_NAME, typeof(RobotsTxt))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type RobotsTxt.
    /// </summary>	
    [Serializable]
    public partial class RobotsTxt : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.RobotsTxt";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly RobotsTxtFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'RobotsTxtID' field.
        /// </summary>
        [DatabaseIDField]
        public int RobotsTxtID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("RobotsTxtID"), 0);
            }
            set
            {
                SetValue("RobotsTxtID", value);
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
        /// Gets or sets the value of the 'Text' field.
        /// </summary>
        [DatabaseField]
        public string Text
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("Text"), @"");
            }
            set
            {
                SetValue("Text", value);
            }
        }


        /// <summary>
        /// Provides access to the fluent API and hence some advanced features and functions.
        /// </summary>
        [RegisterProperty]
        public RobotsTxtFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="RobotsTxt"/> class.
        /// Preferred way to get a RobotsTxt item is to use the RobotsTxtProvider.Get... methods.
        /// </summary>
        public RobotsTxt()
            : base(CLASS_NAME)
        {
            mFields = new RobotsTxtFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the RobotsTxt in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class RobotsTxtFields : Base.AbstractHierarchicalObject<RobotsTxtFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly RobotsTxt mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="RobotsTxtFields"/> class
            /// that represents the fluent API for given RobotsTxt.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public RobotsTxtFields(RobotsTxt instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The RobotsTxtID. Identifier of the RobotsTxt.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.RobotsTxtID;
				}
				set
				{
					mInstance.RobotsTxtID = value;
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
            /// The Text.
            /// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}
            
            #endregion
        }
    }
}
