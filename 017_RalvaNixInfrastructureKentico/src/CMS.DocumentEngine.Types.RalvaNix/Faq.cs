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
    /// Represents a content item of type RalvaNix.Faq.
    /// </summary>
    public class Faq : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.Faq";

        /// <summary>
        /// The instance of the class that provides extended API for working with Faq fields.
        /// </summary>
        private readonly FaqFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class FaqFields : AbstractHierarchicalObject<FaqFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly Faq mInstance;

            /// <summary>
            /// Initializes a new instance of the FaqFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public FaqFields(Faq instance)
            {
                // Holds the owning document by reference, so Fields reads and writes its live
                // values.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// FaqID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FaqID;
                }
                set
                {
                    mInstance.FaqID = value;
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

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// FaqID.
        /// </summary>
        [DatabaseIDField]
        public int FaqID
        {
            get
            {
                // A null or non-numeric value reads as 0.
                return ValidationHelper.GetInteger(GetValue("FaqID"), 0);
            }
            set
            {
                SetValue("FaqID", value);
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
                // A null value reads back as "", never null.
                return ValidationHelper.GetString(GetValue("Title"), "");
            }
            set
            {
                SetValue("Title", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with Faq fields.
        /// </summary>
        [RegisterProperty]
        public FaqFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the Faq class.
        /// </summary>
        public Faq() : base(CLASS_NAME)
        {
            // Runs after the base call has bound this node to the data class named by CLASS_NAME.
            // The readonly wrapper is assigned only here.
            mFields = new FaqFields(this);
        }

        #endregion
    }
}
