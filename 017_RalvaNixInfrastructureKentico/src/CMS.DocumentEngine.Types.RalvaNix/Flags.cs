/*
 * Defines the typed TreeNode subclass for the RalvaNix.Flags page type. Each property reads one
 * column with GetValue, converts it with a default (0, empty string or false), and writes it back
 * with SetValue. DocumentPageTitle1, DocumentPageDescription1 and DocumentUrlPath1 store into the
 * unsuffixed columns of the same names. The nested FlagsFields object keeps only a reference to
 * its Flags document and forwards all reads and writes to it, exposing the suffixed properties
 * under the unsuffixed names. It is created once, in the constructor, right after the node is
 * bound to its data class.
 */
using System;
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
    /// Represents a content item of type RalvaNix.Flags.
    /// </summary>
    public class Flags : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "RalvaNix.Flags";

        /// <summary>
        /// The instance of the class that provides extended API for working with Flags fields.
        /// </summary>
        private readonly FlagsFields mFields;

        /// <summary>
        /// Fields class holding default document fields.
        /// </summary>
        [RegisterAllProperties]
        public class FlagsFields : AbstractHierarchicalObject<FlagsFields>
        {
            /// <summary>
            /// Document instance.
            /// </summary>
            private readonly Flags mInstance;

            /// <summary>
            /// Initializes a new instance of the FlagsFields class.
            /// </summary>
            /// <param name="instance">Document instance.</param>
            public FlagsFields(Flags instance)
            {
                // The wrapper owns no state apart from this reference, so it must not outlive or
                // be reattached to another Flags item. Every getter and setter below depends on
                // it.
                mInstance = instance;
            }

            #region "Document properties"

            /// <summary>
            /// FlagsID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID is the wrapper's name for FlagsID; both refer to the "FlagsID" column.
                    return mInstance.FlagsID;
                }
                set
                {
                    mInstance.FlagsID = value;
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
            /// Text.
            /// </summary>
            public string Text
            {
                get
                {
                    // Forwards to Flags.Text, so a null column comes back as an empty string here
                    // too.
                    return mInstance.Text;
                }
                set
                {
                    mInstance.Text = value;
                }
            }

            /// <summary>
            /// DocumentPageTitle.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // The "1" is dropped on this side, so Fields.DocumentPageTitle reads the same
                    // "DocumentPageTitle" column as Flags.DocumentPageTitle1.
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }

            /// <summary>
            /// DocumentPageDescription.
            /// </summary>
            public string DocumentPageDescription
            {
                get
                {
                    // Same mapping as the title: the unsuffixed wrapper name over the suffixed
                    // document property.
                    return mInstance.DocumentPageDescription1;
                }
                set
                {
                    mInstance.DocumentPageDescription1 = value;
                }
            }

            /// <summary>
            /// UseCustomUrlPath.
            /// </summary>
            public bool UseCustomUrlPath
            {
                get
                {
                    // Returns false when the column is unset, because the document getter supplies
                    // that default.
                    return mInstance.UseCustomUrlPath;
                }
                set
                {
                    mInstance.UseCustomUrlPath = value;
                }
            }

            /// <summary>
            /// DocumentAlias.
            /// </summary>
            public string DocumentAlias
            {
                get
                {
                    return mInstance.DocumentAlias;
                }
                set
                {
                    mInstance.DocumentAlias = value;
                }
            }

            /// <summary>
            /// DocumentUrlPath.
            /// </summary>
            public string DocumentUrlPath
            {
                get
                {
                    // DocumentUrlPath on the wrapper equals DocumentUrlPath1 on the document,
                    // which uses the "DocumentUrlPath" column.
                    return mInstance.DocumentUrlPath1;
                }
                set
                {
                    mInstance.DocumentUrlPath1 = value;
                }
            }

            #endregion
        }

        #endregion

        #region "Properties"

        /// <summary>
        /// FlagsID.
        /// </summary>
        [DatabaseIDField]
        public int FlagsID
        {
            get
            {
                // Falls back to 0 when the column is empty or not an integer.
                return ValidationHelper.GetInteger(GetValue("FlagsID"), 0);
            }
            set
            {
                SetValue("FlagsID", value);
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
        /// Text.
        /// </summary>
        [DatabaseField]
        public string Text
        {
            get
            {
                // Text, like Title, turns a missing value into "".
                return ValidationHelper.GetString(GetValue("Text"), "");
            }
            set
            {
                SetValue("Text", value);
            }
        }

        /// <summary>
        /// DocumentPageTitle.
        /// </summary>
        [DatabaseField]
        public string DocumentPageTitle1
        {
            get
            {
                // The column key stays "DocumentPageTitle" even though the property is named
                // DocumentPageTitle1. Renaming the key would separate this property from the
                // column that the wrapper and the page data use.
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), "");
            }
            set
            {
                SetValue("DocumentPageTitle", value);
            }
        }

        /// <summary>
        /// DocumentPageDescription.
        /// </summary>
        [DatabaseField]
        public string DocumentPageDescription1
        {
            get
            {
                // A missing description reads as "" rather than null.
                return ValidationHelper.GetString(GetValue("DocumentPageDescription"), "");
            }
            set
            {
                SetValue("DocumentPageDescription", value);
            }
        }

        /// <summary>
        /// UseCustomUrlPath.
        /// </summary>
        [DatabaseField]
        public bool UseCustomUrlPath
        {
            get
            {
                // An unset or unconvertible value reads as false, so a new Flags item does not use
                // a custom URL path until this is set to true.
                return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
            }
            set
            {
                SetValue("UseCustomUrlPath", value);
            }
        }

        /// <summary>
        /// DocumentAlias.
        /// </summary>
        [DatabaseField]
        public string DocumentAlias
        {
            get
            {
                // DocumentAlias is the one URL-related property whose name matches its column
                // without a suffix.
                return ValidationHelper.GetString(GetValue("DocumentAlias"), "");
            }
            set
            {
                SetValue("DocumentAlias", value);
            }
        }

        /// <summary>
        /// DocumentUrlPath.
        /// </summary>
        [DatabaseField]
        public string DocumentUrlPath1
        {
            get
            {
                // Stores under "DocumentUrlPath"; the setter below writes the same key.
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), "");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }

        /// <summary>
        /// Gets an object that provides extended API for working with Flags fields.
        /// </summary>
        [RegisterProperty]
        public FlagsFields Fields
        {
            get
            {
                // Hands out the wrapper created once in the constructor.
                return mFields;
            }
        }

        #endregion

        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the Flags class.
        /// </summary>
        public Flags() : base(CLASS_NAME)
        {
            // base(CLASS_NAME) runs first and binds the node to RalvaNix.Flags; only then is the
            // wrapper created around this instance, and the readonly field keeps it fixed
            // afterwards.
            mFields = new FlagsFields(this);
        }

        #endregion
    }
}
