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
	/// Represents a content item of type HeaderNavigationContainer.
	/// </summary>
	public class HeaderNavigationContainer : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.HeaderNavigationContainer";

	    /// <summary>
        /// Gets or sets the value of the 'HeaderNavigationContainerID' field.
		/// </summary>
		[DatabaseIDField]
		public int HeaderNavigationContainerID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("HeaderNavigationContainerID"), 0);
			}
			set
			{
				SetValue("HeaderNavigationContainerID", value);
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

        #endregion


        #region "Stronly typed fields"

        /// <summary>
        /// Strongly typed fields. (To support v12 fields API and Intellisense)
        /// </summary>
        [RegisterProperty]
        public HeaderNavigationContainerFields Fields { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderNavigationContainer" /> class.
        /// </summary>
        public HeaderNavigationContainer() : base(CLASS_NAME)
        {
            Fields = new HeaderNavigationContainerFields(this);
        }


        /// <summary>
        /// Provides fields API.
        /// </summary>
        [RegisterAllProperties]
        public class HeaderNavigationContainerFields : AbstractHierarchicalObject<HeaderNavigationContainerFields>
        {
            /// <summary>
            /// The source instance on which the properties operate.
            /// </summary>
            private readonly HeaderNavigationContainer mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="HeaderNavigationContainerFields" /> class.
            /// </summary>
            public HeaderNavigationContainerFields(HeaderNavigationContainer instance)
            {
                mInstance = instance;
            }


                /// <summary>
                /// Gets or sets the value of the 'HeaderNavigationContainerID' field.
                /// </summary>
                public int ID
                {
                    get
                    {
                        return mInstance.HeaderNavigationContainerID;
                    }
                    set
                    {
                        mInstance.HeaderNavigationContainerID = value;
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
        }

        #endregion

    }
}
