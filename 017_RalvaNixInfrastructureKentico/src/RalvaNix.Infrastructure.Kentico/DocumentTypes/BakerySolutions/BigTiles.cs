/*
 * Maps content nodes of the data class BakerySolutions.BigTiles onto a typed TreeNode subclass, so
 * code that loads such nodes gets typed accessors instead of raw column lookups. Each property
 * reads or writes one named column through the node's GetValue and SetValue, and reads replace a
 * missing value with a default. The nested BigTilesFields object is built once in the constructor
 * and forwards every call back to the same node, so a change made through Fields shows on the node
 * and the reverse.
 */
using System.Data;
using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.DataEngine;

[assembly: RegisterDocumentType(BigTiles.CLASS_NAME, typeof(BigTiles))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type BigTiles.
    /// </summary>
    public class BigTiles : TreeNode
    {  
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "BakerySolutions.BigTiles";
        
        #endregion

        #region "Properties"

        /// <summary>
        /// BigTilesID.
        /// </summary>
        [DatabaseIDField]
        public int BigTilesID
        {
            get
            {
                // The string passed to GetValue must match the data class column name exactly. A
                // null or non-numeric value reads as 0, so callers cannot tell a missing ID from a
                // stored 0.
                return ValidationHelper.GetInteger(GetValue("BigTilesID"), 0);
            }
            set
            {
                SetValue("BigTilesID", value);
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
                // A null column reads as an empty string, so the getter never returns null and
                // callers need no null check.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                // SetValue stores the value in the node's field under this column name; renaming
                // the property without changing the string would leave the column untouched.
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// TilesTitle.
        /// </summary>
        [DatabaseField]
        public string TilesTitle
        {
            get
            {
                // Falls back to an empty string like Title, so an unset heading and an empty
                // heading look the same to callers.
                return ValidationHelper.GetString(GetValue("TilesTitle"), @"");
            }
            set
            {
                SetValue("TilesTitle", value);
            }
        }


        /// <summary>
        /// Gets an object that provides extended API for working with BigTiles fields.
        /// </summary>
        [RegisterProperty]
        public BigTilesFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructor"
        /// <summary>
        /// Readonly and set only in the constructor, so Fields always returns this one wrapper for
        /// the node's lifetime.
        /// </summary>
        private readonly BigTilesFields mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="BigTiles"/> class.
        /// </summary>
        public BigTiles() : base(CLASS_NAME)
        {
            // Passing this ties the wrapper to this node; it keeps no copies of values, so its
            // reads always show the node's current fields.
            mFields = new BigTilesFields(this);
        }

        #endregion

        /// <summary>
        /// RegisterAllProperties makes each public property of the wrapper reachable by name
        /// through the hierarchical-object API.
        /// </summary>
        [RegisterAllProperties]
        public class BigTilesFields : AbstractHierarchicalObject<BigTilesFields>
        {
            #region Constructors

            private readonly BigTiles mInstance;

            public BigTilesFields(BigTiles instance)
            {
                mInstance = instance;
            }

            #endregion

            public int ID
            {
                // The key is exposed as ID here, so a lookup of Fields.ID reads BigTilesID.
                get { return mInstance.BigTilesID; }
                set { mInstance.BigTilesID = value; }
            }

            public string Title
            {
                get { return mInstance.Title; }
                set { mInstance.Title = value; }
            }

            public string TilesTitle
            {
                get { return mInstance.TilesTitle; }
                set { mInstance.TilesTitle = value; }
            }
        }
    }
}
