/*
 * Maps the Dorbebex.Quiz page type onto a typed TreeNode subclass, so code can read and write its
 * columns through properties instead of raw string keys. Each getter calls GetValue with a column
 * name and passes the result through a ValidationHelper conversion with a fixed fallback. Each
 * setter hands its value straight to SetValue, so the node's own value store is the single place
 * the data lives. The nested QuizFields class is a second view over the same node: its properties
 * forward to the matching node properties, and the two image columns come back as attachment
 * objects. The constructor builds that view once, after the base class has been given the class
 * name.
 */
using System;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.DocumentEngine.Internal;
using CMS.DataEngine;
using System.Data;
using CMS.DocumentEngine.Types.Dorbebex;

[assembly: RegisterDocumentType(Quiz.CLASS_NAME, typeof(Quiz))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Quiz.
	/// </summary>
	public partial class Quiz : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.Quiz";


		/// <summary>
		/// Assigned once in the constructor and never replaced, since it is readonly. It holds a
		/// reference back to this node rather than its own copies of the values, so changes made
		/// through Fields and through the node's properties show up in both.
		/// </summary>
		private readonly QuizFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// QuizID.
		/// </summary>
		[DatabaseIDField]
		public int QuizID
		{
			// Every getter in this class follows the same pattern: read the raw column by name,
			// then convert it with a fallback, so no getter throws on a missing or unconvertible
			// value.
			get
			{
				// GetInteger turns a null or unconvertible value into 0, so a node whose ID column
				// holds nothing reports 0. Callers cannot tell that case from a stored 0.
				return ValidationHelper.GetInteger(GetValue("QuizID"), 0);
			}
			// Setters pass their value to SetValue unchanged; no range or format check is made
			// anywhere in this class.
			set
			{
				// A negative or zero ID is stored exactly as given, because nothing here validates
				// it.
				SetValue("QuizID", value);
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
				// A null column becomes the empty string, so Title never returns null and callers
				// need no null check before using it.
				return ValidationHelper.GetString(GetValue("Title"), @"");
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
				return ValidationHelper.GetString(GetValue("Description"), @"");
			}
			set
			{
				SetValue("Description", value);
			}
		}


		/// <summary>
		/// ReleaseDate.
		/// </summary>
		[DatabaseField]
		public DateTime ReleaseDate
		{
			get
			{
				// A missing or unparsable date falls back to DateTimeHelper.ZERO_TIME instead of
				// throwing. Code that shows or compares ReleaseDate should treat that value as no
				// date set.
				return ValidationHelper.GetDateTime(GetValue("ReleaseDate"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("ReleaseDate", value);
			}
		}


		/// <summary>
		/// ReadingTime.
		/// </summary>
		[DatabaseField]
		public int ReadingTime
		{
			get
			{
				// ReadingTime reads 0 when the column is empty. The getter does not tell a stored
				// 0 from a missing value.
				return ValidationHelper.GetInteger(GetValue("ReadingTime"), 0);
			}
			set
			{
				SetValue("ReadingTime", value);
			}
		}


		/// <summary>
		/// LinkTitle.
		/// </summary>
		[DatabaseField]
		public string LinkTitle
		{
			get
			{
				// Like the other text columns, LinkTitle comes back as an empty string when unset.
				// Code deciding whether to show the link must test for empty text, not null.
				return ValidationHelper.GetString(GetValue("LinkTitle"), @"");
			}
			set
			{
				SetValue("LinkTitle", value);
			}
		}


		/// <summary>
		/// LinkUrl.
		/// </summary>
		[DatabaseField]
		public string LinkUrl
		{
			get
			{
				// LinkUrl is returned as stored, with only the empty-string fallback; no URL
				// format is checked here.
				return ValidationHelper.GetString(GetValue("LinkUrl"), @"");
			}
			set
			{
				SetValue("LinkUrl", value);
			}
		}


		/// <summary>
		/// LinkInNewWindow.
		/// </summary>
		[DatabaseField]
		public bool LinkInNewWindow
		{
			get
			{
				// The flag reads false unless the column holds a value that converts to true, so a
				// missing value and an explicit false behave the same.
				return ValidationHelper.GetBoolean(GetValue("LinkInNewWindow"), false);
			}
			set
			{
				SetValue("LinkInNewWindow", value);
			}
		}


		/// <summary>
		/// BackLinkTitle.
		/// </summary>
		[DatabaseField]
		public string BackLinkTitle
		{
			get
			{
				// BackLinkTitle and BackLinkUrl are separate columns with their own empty
				// fallbacks, so one can be set while the other stays empty.
				return ValidationHelper.GetString(GetValue("BackLinkTitle"), @"");
			}
			set
			{
				SetValue("BackLinkTitle", value);
			}
		}


		/// <summary>
		/// BackLinkUrl.
		/// </summary>
		[DatabaseField]
		public string BackLinkUrl
		{
			get
			{
				return ValidationHelper.GetString(GetValue("BackLinkUrl"), @"");
			}
			set
			{
				SetValue("BackLinkUrl", value);
			}
		}


		/// <summary>
		/// TileTitle.
		/// </summary>
		[DatabaseField]
		public string TileTitle
		{
			get
			{
				// TileTitle follows the same empty-string fallback as the other text columns.
				return ValidationHelper.GetString(GetValue("TileTitle"), @"");
			}
			set
			{
				SetValue("TileTitle", value);
			}
		}


		/// <summary>
		/// TitleColor.
		/// </summary>
		[DatabaseField]
		public string TitleColor
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TitleColor"), @"");
			}
			set
			{
				SetValue("TitleColor", value);
			}
		}


		/// <summary>
		/// TileSubtitle.
		/// </summary>
		[DatabaseField]
		public string TileSubtitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TileSubtitle"), @"");
			}
			set
			{
				SetValue("TileSubtitle", value);
			}
		}


		/// <summary>
		/// TileSubtitleColor.
		/// </summary>
		[DatabaseField]
		public string TileSubtitleColor
		{
			get
			{
				return ValidationHelper.GetString(GetValue("TileSubtitleColor"), @"");
			}
			set
			{
				SetValue("TileSubtitleColor", value);
			}
		}


		/// <summary>
		/// TileSubtitleFontWeight.
		/// </summary>
		[DatabaseField]
		public string TileSubtitleFontWeight
		{
			get
			{
				// TileSubtitleFontWeight is stored as free text rather than a number, so any
				// string the column holds is passed through unchanged.
				return ValidationHelper.GetString(GetValue("TileSubtitleFontWeight"), @"");
			}
			set
			{
				SetValue("TileSubtitleFontWeight", value);
			}
		}


		/// <summary>
		/// TileLayout.
		/// </summary>
		[DatabaseField]
		public string TileLayout
		{
			get
			{
				// Unlike the other text columns, TileLayout falls back to "top" rather than the
				// empty string. An empty column and a stored "top" therefore look the same to
				// every caller.
				return ValidationHelper.GetString(GetValue("TileLayout"), @"top");
			}
			set
			{
				SetValue("TileLayout", value);
			}
		}


		/// <summary>
		/// TileTemplate.
		/// </summary>
		[DatabaseField]
		public string TileTemplate
		{
			get
			{
				// TileTemplate is plain text with an empty fallback; nothing here checks it
				// against a set of known templates.
				return ValidationHelper.GetString(GetValue("TileTemplate"), @"");
			}
			set
			{
				SetValue("TileTemplate", value);
			}
		}


		/// <summary>
		/// TileIsInverse.
		/// </summary>
		[DatabaseField]
		public bool TileIsInverse
		{
			get
			{
				// TileIsInverse reads false when the column is missing or cannot be converted.
				return ValidationHelper.GetBoolean(GetValue("TileIsInverse"), false);
			}
			set
			{
				SetValue("TileIsInverse", value);
			}
		}


		/// <summary>
		/// TileUrl.
		/// </summary>
		[DatabaseField]
		public string TileUrl
		{
			get
			{
				// TileUrl is separate from LinkUrl and BackLinkUrl, and each has its own column
				// and its own empty fallback.
				return ValidationHelper.GetString(GetValue("TileUrl"), @"");
			}
			set
			{
				SetValue("TileUrl", value);
			}
		}


		/// <summary>
		/// TileImage.
		/// </summary>
		[DatabaseField]
		public Guid TileImage
		{
			get
			{
				// The tile image is held as a Guid, and an empty or unconvertible column yields
				// Guid.Empty. The Fields view exposes the same column as a DocumentAttachment
				// looked up by field name.
				return ValidationHelper.GetGuid(GetValue("TileImage"), Guid.Empty);
			}
			set
			{
				// Setting this Guid is the only way shown to change the tile image, because the
				// Fields wrapper gives that property a getter only.
				SetValue("TileImage", value);
			}
		}


		/// <summary>
		/// TileBackgroundImage.
		/// </summary>
		[DatabaseField]
		public Guid TileBackgroundImage
		{
			get
			{
				// Same storage rule as TileImage: a Guid column with Guid.Empty as its fallback,
				// also exposed by the wrapper as a read-only attachment.
				return ValidationHelper.GetGuid(GetValue("TileBackgroundImage"), Guid.Empty);
			}
			set
			{
				SetValue("TileBackgroundImage", value);
			}
		}


		/// <summary>
		/// TileBackgroundColor.
		/// </summary>
		[DatabaseField]
		public string TileBackgroundColor
		{
			get
			{
				// TileBackgroundColor is kept as text with an empty fallback; no colour format is
				// enforced.
				return ValidationHelper.GetString(GetValue("TileBackgroundColor"), @"");
			}
			set
			{
				SetValue("TileBackgroundColor", value);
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
				// The property is named DocumentPageTitle1 but reads and writes the
				// DocumentPageTitle column. The Fields wrapper exposes it under the unsuffixed
				// name, so the column string here must stay as it is if either name changes.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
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
				// Same pattern as DocumentPageTitle1: the suffixed property maps to the unsuffixed
				// DocumentPageDescription column.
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
				// UseCustomUrlPath is false unless the column converts to true.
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
				// DocumentAlias has no suffix, so the node property, the column and the wrapper
				// property all share one name.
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
				// DocumentUrlPath1 maps to the DocumentUrlPath column, and the wrapper exposes it
				// as DocumentUrlPath.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}

		#endregion


        #region "Field group properties"

        /// <summary>
        /// Quiz document fields.
        /// </summary>
        [RegisterProperty]
        public QuizFields Fields => mFields;


        /// <summary>
        /// Represents document fields of Quiz document.
        /// </summary>
        [RegisterAllProperties]
        public partial class QuizFields : AbstractHierarchicalObject<QuizFields> 
        {
            /// <summary>
            /// The content item of type Quiz that is a target of the extended API.
            /// </summary>
            private readonly Quiz mInstance;


            #region "Constructors"

            /// <summary>
			/// Initializes a new instance of the QuizFields class.
			/// </summary>
            /// <param name="instance">Object instance.</param>
			public QuizFields(Quiz instance)
			{
                // Only the reference is kept; no null check is made. A wrapper built with null
                // fails on its first property access.
                mInstance = instance;
			}

            #endregion


            #region "Field properties"

            /// <summary>
            /// QuizID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID is the wrapper's name for QuizID. Reads pass through the node property,
                    // so the 0 fallback applies here too.
                    return mInstance.QuizID;
                }
                set
                {
                    // Writes go through the node's setter and from there to SetValue, so the node
                    // holds the only copy of the value.
                    mInstance.QuizID = value;
                }
            }


            /// <summary>
            /// Title.
            /// </summary>
            public string Title
            {
                get
                {
                    // All plain wrapper properties forward to the node property of the same name.
                    // Fallbacks and conversions therefore come from the node getters and are not
                    // repeated here.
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


            /// <summary>
            /// ReleaseDate.
            /// </summary>
            public DateTime ReleaseDate
            {
                get
                {
                    // ReleaseDate through the wrapper also yields ZERO_TIME when the column is
                    // empty, because it reads the node property.
                    return mInstance.ReleaseDate;
                }
                set
                {
                    mInstance.ReleaseDate = value;
                }
            }


            /// <summary>
            /// ReadingTime.
            /// </summary>
            public int ReadingTime
            {
                get
                {
                    return mInstance.ReadingTime;
                }
                set
                {
                    mInstance.ReadingTime = value;
                }
            }


            /// <summary>
            /// LinkTitle.
            /// </summary>
            public string LinkTitle
            {
                get
                {
                    return mInstance.LinkTitle;
                }
                set
                {
                    mInstance.LinkTitle = value;
                }
            }


            /// <summary>
            /// LinkUrl.
            /// </summary>
            public string LinkUrl
            {
                get
                {
                    return mInstance.LinkUrl;
                }
                set
                {
                    mInstance.LinkUrl = value;
                }
            }


            /// <summary>
            /// LinkInNewWindow.
            /// </summary>
            public bool LinkInNewWindow
            {
                get
                {
                    return mInstance.LinkInNewWindow;
                }
                set
                {
                    mInstance.LinkInNewWindow = value;
                }
            }


            /// <summary>
            /// BackLinkTitle.
            /// </summary>
            public string BackLinkTitle
            {
                get
                {
                    return mInstance.BackLinkTitle;
                }
                set
                {
                    mInstance.BackLinkTitle = value;
                }
            }


            /// <summary>
            /// BackLinkUrl.
            /// </summary>
            public string BackLinkUrl
            {
                get
                {
                    return mInstance.BackLinkUrl;
                }
                set
                {
                    mInstance.BackLinkUrl = value;
                }
            }


            /// <summary>
            /// TileTitle.
            /// </summary>
            public string TileTitle
            {
                get
                {
                    return mInstance.TileTitle;
                }
                set
                {
                    mInstance.TileTitle = value;
                }
            }


            /// <summary>
            /// TitleColor.
            /// </summary>
            public string TitleColor
            {
                get
                {
                    return mInstance.TitleColor;
                }
                set
                {
                    mInstance.TitleColor = value;
                }
            }


            /// <summary>
            /// TileSubtitle.
            /// </summary>
            public string TileSubtitle
            {
                get
                {
                    return mInstance.TileSubtitle;
                }
                set
                {
                    mInstance.TileSubtitle = value;
                }
            }


            /// <summary>
            /// TileSubtitleColor.
            /// </summary>
            public string TileSubtitleColor
            {
                get
                {
                    return mInstance.TileSubtitleColor;
                }
                set
                {
                    mInstance.TileSubtitleColor = value;
                }
            }


            /// <summary>
            /// TileSubtitleFontWeight.
            /// </summary>
            public string TileSubtitleFontWeight
            {
                get
                {
                    return mInstance.TileSubtitleFontWeight;
                }
                set
                {
                    mInstance.TileSubtitleFontWeight = value;
                }
            }


            /// <summary>
            /// TileLayout.
            /// </summary>
            public string TileLayout
            {
                get
                {
                    // Returns the node's TileLayout, so the "top" fallback also shows through this
                    // view.
                    return mInstance.TileLayout;
                }
                set
                {
                    mInstance.TileLayout = value;
                }
            }


            /// <summary>
            /// TileTemplate.
            /// </summary>
            public string TileTemplate
            {
                get
                {
                    return mInstance.TileTemplate;
                }
                set
                {
                    mInstance.TileTemplate = value;
                }
            }


            /// <summary>
            /// TileIsInverse.
            /// </summary>
            public bool TileIsInverse
            {
                get
                {
                    return mInstance.TileIsInverse;
                }
                set
                {
                    mInstance.TileIsInverse = value;
                }
            }


            /// <summary>
            /// TileUrl.
            /// </summary>
            public string TileUrl
            {
                get
                {
                    return mInstance.TileUrl;
                }
                set
                {
                    mInstance.TileUrl = value;
                }
            }


            /// <summary>
            /// TileImage.
            /// </summary>
            public DocumentAttachment TileImage
            {
                get
                {
                    // Read-only: asks the node to resolve the TileImage field into a
                    // DocumentAttachment. To change the image, set the Guid property on Quiz
                    // itself.
                    return mInstance.GetFieldDocumentAttachment("TileImage");
                }
            }


            /// <summary>
            /// TileBackgroundImage.
            /// </summary>
            public DocumentAttachment TileBackgroundImage
            {
                get
                {
                    // Resolved the same way as TileImage, by field name through the node, and
                    // likewise read-only here.
                    return mInstance.GetFieldDocumentAttachment("TileBackgroundImage");
                }
            }


            /// <summary>
            /// TileBackgroundColor.
            /// </summary>
            public string TileBackgroundColor
            {
                get
                {
                    return mInstance.TileBackgroundColor;
                }
                set
                {
                    mInstance.TileBackgroundColor = value;
                }
            }


            /// <summary>
            /// DocumentPageTitle.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // Forwards to DocumentPageTitle1, which maps to the DocumentPageTitle column,
                    // so this view and the node property share one stored value.
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    // A write here lands in the same DocumentPageTitle column that
                    // DocumentPageTitle1 reads.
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
                    // Reads the node's flag, so the false fallback applies.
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
                    // Forwards to DocumentUrlPath1, so the wrapper name and the column name match
                    // even though the node property carries the suffix.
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


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the Quiz class.
		/// </summary>
		public Quiz() : base(CLASS_NAME)
		{
			// The body runs after base(CLASS_NAME) has completed, and mFields, being readonly,
			// must be assigned here. Passing this is safe at this point because the wrapper only
			// stores the reference and reads nothing during construction.
			mFields = new QuizFields(this);
		}

		#endregion
    }
}
