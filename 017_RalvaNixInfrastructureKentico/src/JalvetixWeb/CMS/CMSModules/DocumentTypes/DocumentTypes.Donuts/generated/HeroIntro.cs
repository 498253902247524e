using System.Data;

using CMS;
using CMS.Base;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Zaltetix;
using CMS.Helpers;


#pragma warning disable 0109 // new is redundant

namespace CMS.DocumentEngine.Types.Zaltetix
{
	/// <summary>
	/// Represents a content item of type HeroIntro.
	/// </summary>
	public class HeroIntro : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zaltetix.HeroIntro";

	    /// <summary>
        /// Gets or sets the value of the 'HeroIntroID' field.
		/// </summary>
		[DatabaseIDField]
		public int HeroIntroID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("HeroIntroID"), 0);
			}
			set
			{
				SetValue("HeroIntroID", value);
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
        /// Gets or sets the value of the 'Content' field.
        /// </summary>
        [DatabaseField]
        public string Content
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Content"), @"");
            }
            set
            {
                SetValue("Content", value);
            }
        }

        #endregion


        #region "Stronly typed fields"

        /// <summary>
        /// Strongly typed fields. (To support v12 fields API and Intellisense)
        /// </summary>
        [RegisterProperty]
        public HeroIntroFields Fields { get; }


        /// <summary>
        /// Initializes a new instance of the <see cref="HeroIntro" /> class.
        /// </summary>
        public HeroIntro() : base(CLASS_NAME)
        {
            Fields = new HeroIntroFields(this);
        }


        /// <summary>
        /// Provides fields API.
        /// </summary>
        [RegisterAllProperties]
        public class HeroIntroFields : AbstractHierarchicalObject<HeroIntroFields>
        {
            /// <summary>
            /// The source instance on which the properties operate.
            /// </summary>
            private readonly HeroIntro mInstance;


            /// <summary>
            /// Initializes a new instance of the <see cref="HeroIntroFields" /> class.
            /// </summary>
            public HeroIntroFields(HeroIntro instance)
            {
                mInstance = instance;
            }


                /// <summary>
                /// Gets or sets the value of the 'HeroIntroID' field.
                /// </summary>
                public int ID
                {
                    get
                    {
                        return mInstance.HeroIntroID;
                    }
                    set
                    {
                        mInstance.HeroIntroID = value;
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
                /// Gets or sets the value of the 'Content' field.
                /// </summary>
                public string Content
                {
                    get
                    {
                        return mInstance.Content;
                    }
                    set
                    {
                        mInstance.Content = value;
                    }
                }
        }

        #endregion

    }
}
