using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.BakerySolutions;
using CMS.Helpers;

[assembly: RegisterDocumentType(NotFoundPageLink.CLASS_NAME, typeof(NotFoundPageLink))]

namespace CMS.DocumentEngine.Types.BakerySolutions
{
    /// <summary>
    /// Represents a content item of type NotFoundPageLink.
    /// </summary>
    [SerializationVersion("2.0.0.0")]
    public class NotFoundPageLink : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "BakerySolutions.NotFoundPageLink";

        /// <summary>
		/// Field values backing object.
		/// </summary>
		private readonly NotFoundPageLinkFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
		/// Gets or sets the value of the 'NotFoundPageLinkID' property.
		/// </summary>
		[DatabaseIDField]
		public int NotFoundPageLinkID
		{
			get 
			{
				// The ID reads as 0 when no value is stored or it does not convert, so 0 also
				// stands for "no ID".
				return ValidationHelper.GetInteger(GetValue("NotFoundPageLinkID"), 0);
			}
			set
			{
				SetValue("NotFoundPageLinkID", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Title' property.
		/// </summary>
		[DatabaseField]
		public string Title
		{
			get 
			{
				// A title with no value comes back as an empty string, never null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Url' property.
		/// </summary>
		[DatabaseField]
		public string Url
		{
			get 
			{
				// The Url is kept as free text and reads as an empty string when unset. Nothing
				// here checks its form.
				return ValidationHelper.GetString(GetValue("Url"), @"");
			}
			set
			{
				SetValue("Url", value);
			}
		}


        /// <summary>
		/// Gets or sets the value of the 'Target' property.
		/// </summary>
		[DatabaseField]
		public string Target
		{
			get 
			{
				// Unlike the other strings, Target falls back to "_self" rather than an empty
				// string. A link with no stored target therefore reads as "_self".
				return ValidationHelper.GetString(GetValue("Target"), @"_self");
			}
			set
			{
				// The value is stored as given. Only the getter supplies the "_self" fallback, so
				// the column itself may still hold no value.
				SetValue("Target", value);
			}
		}


        /// <summary>
		/// Gets an object representing a typed view of the field values.
		/// </summary>
		[RegisterProperty]
		public NotFoundPageLinkFields Fields
		{
			get
			{
				return mFields;
			}
		}

        #endregion


        #region "Constructors"

        /// <summary>
		/// Initializes a new instance of the <see cref="NotFoundPageLink"/> class.
		/// </summary>
		public NotFoundPageLink() 
            : base(CLASS_NAME)
        {
            // The wrapper is created once, after base(CLASS_NAME) has bound the node to its data
            // class.
            mFields = new NotFoundPageLinkFields(this);
        }

        #endregion


        #region "Nested fields"

        /// <summary>
        /// Represents a typed view of the field values associated with NotFoundPageLink.
        /// </summary>
        [RegisterAllProperties]
        public class NotFoundPageLinkFields : AbstractHierarchicalObject<NotFoundPageLinkFields>
        {
            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="NotFoundPageLinkFields"/> class.
            /// </summary>
            /// <param name="instance">The instance implementing the field value accessors.</param>
            public NotFoundPageLinkFields(NotFoundPageLink instance)
            {
                // The wrapper keeps only this back-reference, and all of its properties forward
                // through it.
                mInstance = instance;
            }

            #endregion


            #region "Private members"

            /// <summary>
            /// The object the field values belong to.
            /// </summary>
            private readonly NotFoundPageLink mInstance;

            #endregion


            #region "Properties"

            /// <summary>
            /// Gets or sets the value of the 'NotFoundPageLinkID' property.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.NotFoundPageLinkID;
                }
                set
                {
                    mInstance.NotFoundPageLinkID = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'Title' property.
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
            /// Gets or sets the value of the 'Url' property.
            /// </summary>
            public string Url
            {
                get
                {
                    return mInstance.Url;
                }
                set
                {
                    mInstance.Url = value;
                }
            }


            /// <summary>
            /// Gets or sets the value of the 'Target' property.
            /// </summary>
            public string Target
            {
                get
                {
                    // This forwards to the node's getter, so a missing target reads as "_self"
                    // here too.
                    return mInstance.Target;
                }
                set
                {
                    mInstance.Target = value;
                }
            }

            #endregion
        }

        #endregion
    }
}
