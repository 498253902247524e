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
    /// Represents a content item of type RalvaNix.FactsAndFigures.
    /// </summary>
    public class FactsAndFigures : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.FactsAndFigures";

        /// <summary>
        /// The instance of the class that provides extended API for working with FactsAndFigures fields.
        /// </summary>
        private readonly FactsAndFiguresFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class FactsAndFiguresFields : AbstractHierarchicalObject<FactsAndFiguresFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly FactsAndFigures mInstance;

            /// <summary>
            /// Initializes a new instance of the FactsAndFiguresFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public FactsAndFiguresFields(FactsAndFigures instance)
            {
                // Holds the owning document by reference, so Fields and the document always show
                // the same values.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// FactsAndFiguresID.
            /// </summary>
            public int ID
            {
                get
                {
                    // Delegates to FactsAndFiguresID, so an unset ID reads as 0 here too.
                    return mInstance.FactsAndFiguresID;
                }
                set
                {
                    mInstance.FactsAndFiguresID = value;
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

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// FactsAndFiguresID.
        /// </summary>
        [DatabaseIDField]
        public int FactsAndFiguresID
        {
            get
            {
                // A null or non-numeric value reads as 0, which cannot be told apart from a stored
                // 0.
                return ValidationHelper.GetInteger(GetValue("FactsAndFiguresID"), 0);
            }
            set
            {
                SetValue("FactsAndFiguresID", value);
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
        /// Description.
        /// </summary>
        [DatabaseField]
        public string Description
        {
            get
            {
                // A null value reads back as an empty string, never null.
                return ValidationHelper.GetString(GetValue("Description"), "");
            }
            set
            {
                SetValue("Description", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with FactsAndFigures fields.
        /// </summary>
        [RegisterProperty]
        public FactsAndFiguresFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the FactsAndFigures class.
        /// </summary>
        public FactsAndFigures() : base(CLASS_NAME)
        {
            // Runs after the base constructor has bound this node to the data class named by
            // CLASS_NAME. The readonly wrapper is set only here.
            mFields = new FactsAndFiguresFields(this);
        }

        #endregion
    }
}
