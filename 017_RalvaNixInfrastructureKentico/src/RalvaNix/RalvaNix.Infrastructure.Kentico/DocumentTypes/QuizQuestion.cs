/*
 * Maps the Dorbebex.QuizQuestion page type onto a typed TreeNode subclass whose properties read
 * columns through GetValue with ValidationHelper fallbacks and write them straight through
 * SetValue. The nested QuizQuestionFields class is a second view over the same node. Each of its
 * properties forwards to the matching node property, except the two image columns, which come back
 * as read-only DocumentAttachment objects resolved by field name. The constructor creates that
 * view once, passing the node itself, so both views always share one set of stored values.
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

[assembly: RegisterDocumentType(QuizQuestion.CLASS_NAME, typeof(QuizQuestion))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type QuizQuestion.
	/// </summary>
	public partial class QuizQuestion : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.QuizQuestion";


		/// <summary>
		/// Readonly and set only in the constructor. Every access to Fields returns this same
		/// wrapper, which points back at this node.
		/// </summary>
		private readonly QuizQuestionFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// QuizQuestionID.
		/// </summary>
		[DatabaseIDField]
		public int QuizQuestionID
		{
			get
			{
				// A null or unconvertible ID becomes 0, so a node with no stored ID reports 0.
				return ValidationHelper.GetInteger(GetValue("QuizQuestionID"), 0);
			}
			set
			{
				SetValue("QuizQuestionID", value);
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
				// Text columns here all fall back to the empty string, so none of the string
				// getters returns null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Question.
		/// </summary>
		[DatabaseField]
		public string Question
		{
			get
			{
				// Question holds the question text as stored; no length or content rule is applied
				// in this class.
				return ValidationHelper.GetString(GetValue("Question"), @"");
			}
			set
			{
				SetValue("Question", value);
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
				// The image is stored as a Guid, and a missing value gives Guid.Empty. The Fields
				// view resolves the same column to a DocumentAttachment.
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				// Changing the image has to go through this Guid setter, because the wrapper's
				// Image property has no setter.
				SetValue("Image", value);
			}
		}


		/// <summary>
		/// TrueAnswer.
		/// </summary>
		[DatabaseField]
		public string TrueAnswer
		{
			get
			{
				// TrueAnswer is free text with an empty fallback; nothing here compares it to a
				// submitted answer or restricts its values.
				return ValidationHelper.GetString(GetValue("TrueAnswer"), @"");
			}
			set
			{
				SetValue("TrueAnswer", value);
			}
		}


		/// <summary>
		/// ResultTitle.
		/// </summary>
		[DatabaseField]
		public string ResultTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ResultTitle"), @"");
			}
			set
			{
				SetValue("ResultTitle", value);
			}
		}


		/// <summary>
		/// ResultTitleWrong.
		/// </summary>
		[DatabaseField]
		public string ResultTitleWrong
		{
			get
			{
				// ResultTitleWrong is a column separate from ResultTitle, and each falls back to
				// the empty string on its own.
				return ValidationHelper.GetString(GetValue("ResultTitleWrong"), @"");
			}
			set
			{
				SetValue("ResultTitleWrong", value);
			}
		}


		/// <summary>
		/// ResultImage.
		/// </summary>
		[DatabaseField]
		public Guid ResultImage
		{
			get
			{
				// Stored and read like Image: a Guid with Guid.Empty as the fallback.
				return ValidationHelper.GetGuid(GetValue("ResultImage"), Guid.Empty);
			}
			set
			{
				SetValue("ResultImage", value);
			}
		}


		/// <summary>
		/// ResultVideo.
		/// </summary>
		[DatabaseField]
		public string ResultVideo
		{
			get
			{
				// ResultVideo is plain text; no format is checked before it is returned.
				return ValidationHelper.GetString(GetValue("ResultVideo"), @"");
			}
			set
			{
				SetValue("ResultVideo", value);
			}
		}


		/// <summary>
		/// ResultText.
		/// </summary>
		[DatabaseField]
		public string ResultText
		{
			get
			{
				return ValidationHelper.GetString(GetValue("ResultText"), @"");
			}
			set
			{
				SetValue("ResultText", value);
			}
		}

		#endregion


        #region "Field group properties"

        /// <summary>
        /// QuizQuestion document fields.
        /// </summary>
        [RegisterProperty]
        public QuizQuestionFields Fields => mFields;


        /// <summary>
        /// Represents document fields of QuizQuestion document.
        /// </summary>
        [RegisterAllProperties]
        public partial class QuizQuestionFields : AbstractHierarchicalObject<QuizQuestionFields> 
        {
            /// <summary>
            /// The content item of type QuizQuestion that is a target of the extended API.
            /// </summary>
            private readonly QuizQuestion mInstance;


            #region "Constructors"

            /// <summary>
			/// Initializes a new instance of the QuizQuestionFields class.
			/// </summary>
            /// <param name="instance">Object instance.</param>
			public QuizQuestionFields(QuizQuestion instance)
			{
                // Stores the node reference without a null check, so a wrapper built with null
                // fails on first use.
                mInstance = instance;
			}

            #endregion


            #region "Field properties"

            /// <summary>
            /// QuizQuestionID.
            /// </summary>
            public int ID
            {
                get
                {
                    // ID forwards to QuizQuestionID, keeping the 0 fallback.
                    return mInstance.QuizQuestionID;
                }
                set
                {
                    mInstance.QuizQuestionID = value;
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
            /// Question.
            /// </summary>
            public string Question
            {
                get
                {
                    return mInstance.Question;
                }
                set
                {
                    mInstance.Question = value;
                }
            }


            /// <summary>
            /// Image.
            /// </summary>
            public DocumentAttachment Image
            {
                get
                {
                    // Read-only attachment lookup by field name through the node. Set the Guid on
                    // QuizQuestion to change it.
                    return mInstance.GetFieldDocumentAttachment("Image");
                }
            }


            /// <summary>
            /// TrueAnswer.
            /// </summary>
            public string TrueAnswer
            {
                get
                {
                    return mInstance.TrueAnswer;
                }
                set
                {
                    mInstance.TrueAnswer = value;
                }
            }


            /// <summary>
            /// ResultTitle.
            /// </summary>
            public string ResultTitle
            {
                get
                {
                    return mInstance.ResultTitle;
                }
                set
                {
                    mInstance.ResultTitle = value;
                }
            }


            /// <summary>
            /// ResultTitleWrong.
            /// </summary>
            public string ResultTitleWrong
            {
                get
                {
                    return mInstance.ResultTitleWrong;
                }
                set
                {
                    mInstance.ResultTitleWrong = value;
                }
            }


            /// <summary>
            /// ResultImage.
            /// </summary>
            public DocumentAttachment ResultImage
            {
                get
                {
                    // Resolved the same way as Image and likewise exposed without a setter.
                    return mInstance.GetFieldDocumentAttachment("ResultImage");
                }
            }


            /// <summary>
            /// ResultVideo.
            /// </summary>
            public string ResultVideo
            {
                get
                {
                    return mInstance.ResultVideo;
                }
                set
                {
                    mInstance.ResultVideo = value;
                }
            }


            /// <summary>
            /// ResultText.
            /// </summary>
            public string ResultText
            {
                get
                {
                    return mInstance.ResultText;
                }
                set
                {
                    mInstance.ResultText = value;
                }
            }

            #endregion
        }

        #endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the QuizQuestion class.
		/// </summary>
		public QuizQuestion() : base(CLASS_NAME)
		{
			// Runs after the base constructor has received CLASS_NAME. The readonly field is
			// assigned here, with this as the wrapper's back-reference.
			mFields = new QuizQuestionFields(this);
		}

		#endregion
    }
}
