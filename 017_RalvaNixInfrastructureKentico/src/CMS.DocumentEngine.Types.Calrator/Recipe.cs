/*
 * Typed access to a tree node whose data class is Calrator.Recipe. Scalar fields are read through
 * GetValue and converted by ValidationHelper with a fixed fallback, and are written back unchanged
 * through SetValue. Three fields, ImageLarge, Attachment and Image, are stored on the node as
 * Guids. The nested Fields object, created once in the constructor around the same node, returns
 * each of those three as a DocumentAttachment looked up by its field name and gives them no
 * setter. Every other Fields property forwards both ways to the matching node property, so the two
 * views always agree.
 */
using System;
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
    /// Represents a content item of type Recipe.
    /// </summary>
    public class Recipe : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Calrator.Recipe";


        /// <summary>
        /// The instance of the class that provides extended API for working with Recipe fields.
        /// </summary>
        private readonly RecipeFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// RecipeID.
        /// </summary>
        [DatabaseIDField]
        public int RecipeID
        {
            get
            {
                // Conversion falls back to 0 when the field is missing or cannot be read as an
                // integer, so a node without a stored key reports 0.
                return ValidationHelper.GetInteger(GetValue("RecipeID"), 0);
            }
            set
            {
                // No validation happens before the write; any int, including 0, is stored as
                // given.
                SetValue("RecipeID", value);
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
                // A missing title reads as "", never null.
                return ValidationHelper.GetString(GetValue("Title"), @"");
            }
            set
            {
                SetValue("Title", value);
            }
        }


        /// <summary>
        /// ContentCulture.
        /// </summary>
        [DatabaseField]
        public string ContentCulture
        {
            get
            {
                // ContentCulture is a plain string field with an empty fallback. No culture
                // parsing or validation happens here, so any text is accepted and returned as
                // stored.
                return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
            }
            set
            {
                SetValue("ContentCulture", value);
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
                // Description reads as "" when nothing is stored.
                return ValidationHelper.GetString(GetValue("Description"), @"");
            }
            set
            {
                SetValue("Description", value);
            }
        }


        /// <summary>
        /// ImageLarge.
        /// </summary>
        [DatabaseField]
        public Guid ImageLarge
        {
            get
            {
                // Guid.Empty marks a missing large image. Callers must test for it, since a Guid
                // is never null.
                return ValidationHelper.GetGuid(GetValue("ImageLarge"), Guid.Empty);
            }
            set
            {
                SetValue("ImageLarge", value);
            }
        }


        /// <summary>
        /// Attachment.
        /// </summary>
        [DatabaseField]
        public Guid Attachment
        {
            get
            {
                // Attachment uses the same Guid.Empty fallback as ImageLarge and Image. All three
                // are separate fields, keyed by their own names.
                return ValidationHelper.GetGuid(GetValue("Attachment"), Guid.Empty);
            }
            set
            {
                SetValue("Attachment", value);
            }
        }


        /// <summary>
        /// Image.
        /// </summary>
        [DatabaseField]
        public Guid Image
        {
            get
            {
                // Image reads the "Image" field, distinct from "ImageLarge"; setting one leaves
                // the other unchanged.
                return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
            }
            set
            {
                SetValue("Image", value);
            }
        }


        /// <summary>
        /// Perex.
        /// </summary>
        [DatabaseField]
        public string Perex
        {
            get
            {
                // Perex falls back to "", so callers can concatenate or measure it without a null
                // check.
                return ValidationHelper.GetString(GetValue("Perex"), @"");
            }
            set
            {
                SetValue("Perex", value);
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
                // The property name ends in "1", but the key is "DocumentPageTitle". The string
                // key decides which field is read, so renaming the property does not change the
                // stored field.
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
            }
            set
            {
                SetValue("DocumentPageTitle", value);
            }
        }


        /// <summary>
        /// DisallowIndexing.
        /// </summary>
        [DatabaseField]
        public bool DisallowIndexing
        {
            get
            {
                // A missing or unconvertible value reads as false, so indexing is allowed unless
                // DisallowIndexing was explicitly set to true.
                return ValidationHelper.GetBoolean(GetValue("DisallowIndexing"), false);
            }
            set
            {
                SetValue("DisallowIndexing", value);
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
                // Same naming split as DocumentPageTitle1: suffixed property, unsuffixed field key
                // "DocumentPageDescription".
                return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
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
                // Defaults to false when absent, so a custom URL path stays off unless it was set.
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
                // Returned raw with an empty-string fallback; the alias is not normalised here.
                return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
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
                // Backed by the "DocumentUrlPath" field despite the "1" in the property name.
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }


        /// <summary>
        /// Provides access to the extended API for working with fields of Recipe.
        /// </summary>
        [RegisterProperty]
        public RecipeFields Fields
        {
            get
            {
                // Hands out the one wrapper built in the constructor. It is readonly, so it is
                // never null and never replaced.
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="Recipe"/> class.
        /// </summary>
        public Recipe() : base(CLASS_NAME)
        {
            // Binding the wrapper to this node in the constructor makes every Fields read and
            // write act on this same instance. The readonly field can only be assigned here.
            mFields = new RecipeFields(this);
        }

        #endregion


        #region "Nested API class"

        /// <summary>
        /// Provides access to the extended API for working with Recipe fields.
        /// </summary>
        [RegisterAllProperties]
        public class RecipeFields : AbstractHierarchicalObject<RecipeFields>
        {
             /// <summary>
            /// The content item of type Recipe that is a target of the extended API.
            /// </summary>
            private readonly Recipe mInstance;
            

            /// <summary>
            /// Initializes a new instance of the <see cref="RecipeFields"/> class.
            /// </summary>
            /// <param name="instance">The instance of <see cref="CMS.DocumentEngine.TreeNode"/> class that is a target of the extended API.</param>
            public RecipeFields(Recipe instance)
            {
                // Keeps a reference, not a copy, so changes through either the node or the wrapper
                // are visible to both.
                mInstance = instance;
            }
            
            /// <summary>
            /// RecipeID.
            /// </summary>
            public int ID
            {
                get
                {
                    // Forwards to RecipeID, so an absent key still reads as 0.
                    return mInstance.RecipeID;
                }
                set
                {
                    mInstance.RecipeID = value;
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
            /// ContentCulture.
            /// </summary>
            public string ContentCulture
            {
                get
                {
                    // Forwards both ways to the node's ContentCulture field without
                    // transformation.
                    return mInstance.ContentCulture;
                }
                set
                {
                    mInstance.ContentCulture = value;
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

            /// <summary>
            /// ImageLarge.
            /// </summary>
            public DocumentAttachment ImageLarge
            {
                get
                {
                    // Each read resolves the "ImageLarge" field into a DocumentAttachment. With no
                    // setter, changing the file means assigning the Guid on Recipe.ImageLarge.
                    return mInstance.GetFieldDocumentAttachment("ImageLarge");
                }
            }

            /// <summary>
            /// Attachment.
            /// </summary>
            public DocumentAttachment Attachment
            {
                get
                {
                    // Looks up the "Attachment" field the same way. The string must match the
                    // field name used by the outer Attachment property for the two views to refer
                    // to the same file.
                    return mInstance.GetFieldDocumentAttachment("Attachment");
                }
            }

            /// <summary>
            /// Image.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // Resolves "Image" rather than "ImageLarge", so the two attachment views stay
                    // independent.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }


            /// <summary>
            /// Perex.
            /// </summary>
            public string Perex
            {
                get
                {
                    // Passes through the node's Perex, including its "" fallback.
                    return mInstance.Perex;
                }
                set
                {
                    mInstance.Perex = value;
                }
            }
            

            /// <summary>
            /// DocumentPageTitle.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // Exposes the unsuffixed name DocumentPageTitle while forwarding to
                    // DocumentPageTitle1.
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }
            

            /// <summary>
            /// DisallowIndexing.
            /// </summary>
            public bool DisallowIndexing
            {
                get
                {
                    // Reads through to the node, so the false fallback applies here as well.
                    return mInstance.DisallowIndexing;
                }
                set
                {
                    mInstance.DisallowIndexing = value;
                }
            }
            

            /// <summary>
            /// DocumentPageDescription.
            /// </summary>
            public string DocumentPageDescription
            {
                get
                {
                    // Unsuffixed alias for DocumentPageDescription1.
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
                    // Writes land in the node's "DocumentAlias" field through the outer setter.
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
                    // Unsuffixed alias for DocumentUrlPath1, backed by the "DocumentUrlPath"
                    // field.
                    return mInstance.DocumentUrlPath1;
                }
                set
                {
                    mInstance.DocumentUrlPath1 = value;
                }
            }
            
        }
        #endregion
    }
}
