using System.Data;
using System.Text;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types;

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// Represents a content item of type RalvaNix.FaqItem.
    /// </summary>
    public class FaqItem : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.FaqItem";

        /// <summary>
        /// The instance of the class that provides extended API for working with FaqItem fields.
        /// </summary>
        private readonly FaqItemFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class FaqItemFields : AbstractHierarchicalObject<FaqItemFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly FaqItem mInstance;

            /// <summary>
            /// Initializes a new instance of the FaqItemFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public FaqItemFields(FaqItem instance)
            {
                // Holds the owning item by reference and does not copy it. Fields and the item
                // share the same values.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// FaqItemID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FaqItemID;
                }
                set
                {
                    mInstance.FaqItemID = value;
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
            /// Answer.
            /// </summary>
            public string Answer
            {
                get
                {
                    return mInstance.Answer;
                }
                set
                {
                    mInstance.Answer = value;
                }
            }

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// FaqItemID.
        /// </summary>
        [DatabaseIDField]
        public int FaqItemID
        {
            get
            {
                // A null or unconvertible value reads as 0, so an unset ID cannot be told apart
                // from a stored 0.
                return ValidationHelper.GetInteger(GetValue("FaqItemID"), 0);
            }
            set
            {
                SetValue("FaqItemID", value);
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
                return ValidationHelper.GetString(GetValue("Title"), "");
            }
            set
            {
                SetValue("Title", value);
            }
        }

        /// <summary>
        /// Answer.
        /// </summary>
        [DatabaseField]
        public string Answer
        {
            get
            {
                // A null answer reads back as an empty string. Callers checking for no answer test
                // for "", not null.
                return ValidationHelper.GetString(GetValue("Answer"), "");
            }
            set
            {
                SetValue("Answer", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with FaqItem fields.
        /// </summary>
        [RegisterProperty]
        public FaqItemFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the FaqItem class.
        /// </summary>
        public FaqItem() : base(CLASS_NAME)
        {
            // Created after the base constructor has bound the node to CLASS_NAME, so Fields is
            // non-null once the item exists.
            mFields = new FaqItemFields(this);
        }

        #endregion
    }
}
