using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;

namespace CMS.DocumentEngine.Types.Calrator
{
    /// <summary>
    /// Represents a content item of type Stories.
    /// </summary>
    public class Stories : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Calrator.Stories";


        /// <summary>
        /// The instance of the class that provides extended API for working with Stories fields.
        /// </summary>
        private readonly StoriesFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// StoriesID.
        /// </summary>
        [DatabaseIDField]
        public int StoriesID
        {
            get
            {
                // Falls back to 0 when no ID is stored or the value cannot be read as an integer.
                // A result of 0 means the item has not been saved yet.
                return ValidationHelper.GetInteger(GetValue("StoriesID"), 0);
            }
            set
            {
                SetValue("StoriesID", value);
            }
        }


        /// <summary>
        /// Title.
        /// </summary>
        [DatabaseField]
        public string Title
        {
            get
            {
                // Returns an empty string when unset, never null.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// ShowTitle.
        /// </summary>
        [DatabaseField]
        public bool ShowTitle
        {
            get
            {
                // Unlike the other flags in these types, an unset value reads as true, so the
                // title is shown unless it was explicitly turned off. Changing this default to
                // false would hide the title on every item saved without the flag.
                return ValidationHelper.GetBoolean(GetValue("ShowTitle"), true);
            }
            set
            {
                SetValue("ShowTitle", value);
            }
        }


        /// <summary>
        /// Description.
        /// </summary>
        [DatabaseField]
        public string Description
        {
            get
            {
                // Returns an empty string when unset.
                return ValidationHelper.GetString(GetValue("Description"), @"");
            }
            set
            {
                SetValue("Description", value);
            }
        }


        /// <summary>
        /// Provides access to the extended API for working with fields of Stories.
        /// </summary>
        [RegisterProperty]
        public StoriesFields Fields
        {
            get
            {
                // Never null, because the field is readonly and assigned once in the constructor.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="Stories"/> class.
        /// </summary>
        public Stories() : base(CLASS_NAME)
        {
            // The wrapper holds this node by reference. Writes through Fields change the same
            // values the properties above return.
            mFields = new StoriesFields(this);
        }

        #endregion


        #region "Nested API class"

        /// <summary>
        /// Provides access to the extended API for working with Stories fields.
        /// </summary>
        [RegisterAllProperties]
        public class StoriesFields : AbstractHierarchicalObject<StoriesFields>
        {
             /// <summary>
            /// The content item of type Stories that is a target of the extended API.
            /// </summary>
            private readonly Stories mInstance;
            

            /// <summary>
            /// Initializes a new instance of the <see cref="StoriesFields"/> class.
            /// </summary>
            /// <param name="instance">The instance of <see cref="CMS.DocumentEngine.TreeNode"/> class that is a target of the extended API.</param>
            public StoriesFields(Stories instance)
            {
                // The getters and setters below forward to this reference and keep no state of
                // their own.
                mInstance = instance;
            }
            
            /// <summary>
            /// StoriesID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID is an alias for StoriesID.
                    return mInstance.StoriesID;
                }
                set
                {
                    mInstance.StoriesID = value;
                }
            }
            

            /// <summary>
            /// Title.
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
            /// ShowTitle.
            /// </summary>
            public bool ShowTitle
            {
                get
                {
                    return mInstance.ShowTitle;
                }
                set
                {
                    mInstance.ShowTitle = value;
                }
            }
            

            /// <summary>
            /// Description.
            /// </summary>
            public string Description
            {
                get
                {
                    return mInstance.Description;
                }
                set
                {
                    mInstance.Description = value;
                }
            }
            
        }
        #endregion
    }
}
