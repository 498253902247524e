using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Donuts;
using CMS.Helpers;

#pragma warning disable 0109 // new is redundant

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type RetailersContainer.
	/// </summary>
	public class RetailersContainer : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.RetailersContainer";

	    /// <summary>
        /// Gets or sets the value of the 'RetailersContainerID' field.
		/// </summary>
		[DatabaseIDField]
		public int RetailersContainerID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("RetailersContainerID"), 0);
			}
			set
			{
				SetValue("RetailersContainerID", value);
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

        #endregion


        #region "Stronly typed fields"

        /// <summary>
        /// Strongly typed fields. (To support v12 fields API and Intellisense)
        /// </summary>
        [RegisterProperty]
        public RetailersContainerFields Fields { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="RetailersContainer" /> class.
        /// </summary>
        public RetailersContainer() : base(CLASS_NAME)
        {
            Fields = new RetailersContainerFields(this);
        }


        /// <summary>
        /// Provides fields API.
        /// </summary>
        [RegisterAllProperties]
        public class RetailersContainerFields : AbstractHierarchicalObject<RetailersContainerFields>
        {
            /// <summary>
            /// The source instance on which the properties operate.
            /// </summary>
            private readonly RetailersContainer mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="RetailersContainerFields" /> class.
            /// </summary>
            public RetailersContainerFields(RetailersContainer instance)
            {
                mInstance = instance;
            }


                /// <summary>
                /// Gets or sets the value of the 'RetailersContainerID' field.
                /// </summary>
                public int ID
                {
                    get
                    {
                        return mInstance.RetailersContainerID;
                    }
                    set
                    {
                        mInstance.RetailersContainerID = value;
                    }
                }


                /// <summary>
                /// Gets or sets the value of the 'Title' field.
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
                /// Gets or sets the value of the 'Text' field.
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
        }

        #endregion

    }
}
