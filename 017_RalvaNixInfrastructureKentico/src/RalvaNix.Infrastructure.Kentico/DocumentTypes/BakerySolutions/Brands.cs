/*
 * Maps content nodes of the data class BakerySolutions.Brands onto a typed TreeNode subclass with
 * a title, a second heading column and a text. Each property reads or writes one column through
 * GetValue and SetValue, and a null column reads as 0 or an empty string. The nested BrandsFields
 * wrapper is created once in the constructor and forwards every call to the same node, exposing
 * BrandsTitle under the name Title1.
 */
using System.Data;
using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.DataEngine;

[assembly: RegisterDocumentType(Brands.CLASS_NAME, typeof(Brands))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type Brands.
    /// </summary>
    public class Brands : TreeNode
    {  
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "BakerySolutions.Brands";
        
        #endregion

        #region "Properties"

        /// <summary>
        /// BrandsID.
        /// </summary>
        [DatabaseIDField]
        public int BrandsID
        {
            get
            {
                // The column name string must match the data class exactly; a null or non-numeric
                // value reads as 0.
                return ValidationHelper.GetInteger(GetValue("BrandsID"), 0);
            }
            set
            {
                SetValue("BrandsID", value);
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
                // A null column reads as an empty string, never null.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// BrandsTitle.
        /// </summary>
        [DatabaseField]
        public string BrandsTitle
        {
            get
            {
                // Kept apart from Title: writing one column leaves the other unchanged.
                return ValidationHelper.GetString(GetValue("BrandsTitle"), @"");
            }
            set
            {
                SetValue("BrandsTitle", value);
            }
        }


        /// <summary>
        /// Text.
        /// </summary>
        [DatabaseField]
        public string Text
        {
            get
            {
                // Falls back to an empty string, so the getter never returns null.
                return ValidationHelper.GetString(GetValue("Text"), @"");
            }
            set
            {
                // SetValue writes into the node's field under this exact column name.
                SetValue("Text", value);
            }
        }


        /// <summary>
        /// Gets an object that provides extended API for working with Brands fields.
        /// </summary>
        [RegisterProperty]
        public BrandsFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructor"
        /// <summary>
        /// Readonly and set only in the constructor, so Fields always returns this one wrapper.
        /// </summary>
        private readonly BrandsFields mFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="Brands"/> class.
        /// </summary>
        public Brands() : base(CLASS_NAME)
        {
            // The wrapper holds a reference to this node and no copied values, so it always
            // reflects the node's current fields.
            mFields = new BrandsFields(this);
        }

        #endregion

        /// <summary>
        /// RegisterAllProperties makes each public property of the wrapper reachable by name
        /// through the hierarchical-object API.
        /// </summary>
        [RegisterAllProperties]
        public class BrandsFields : AbstractHierarchicalObject<BrandsFields>
        {
            #region Constructors

            private readonly Brands mInstance;

            public BrandsFields(Brands instance)
            {
                mInstance = instance;
            }

            #endregion

            public int ID
            {
                // The key is exposed as ID, so Fields.ID reads BrandsID.
                get { return mInstance.BrandsID; }
                set { mInstance.BrandsID = value; }
            }

            public string Title
            {
                get { return mInstance.Title; }
                set { mInstance.Title = value; }
            }

            public string Title1
            {
                // The wrapper exposes BrandsTitle as Title1, so Fields.Title reads the Title
                // column while Fields.Title1 reads BrandsTitle; renaming either property changes
                // the name callers look up.
                get { return mInstance.BrandsTitle; }
                set { mInstance.BrandsTitle = value; }
            }

            public string Text
            {
                get { return mInstance.Text; }
                set { mInstance.Text = value; }
            }
        }
    }
}
