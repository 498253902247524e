using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using System.Collections.Generic;
[assembly: RegisterObjectType(typeof(Dorbebex.FormTextInfo), Dorbebex.FormTextInfo.OBJECT_TYPE)]

namespace Dorbebex
{
	/// <summary>
	/// Data container class for <see cref="FormTextInfo"/>.
	/// </summary>
	[Serializable]
	public class FormTextInfo : AbstractInfo<FormTextInfo>
	{
		/// <summary>
		/// Object type.
		/// </summary>
		public const string OBJECT_TYPE = "dorbebex.formtext";


		/// <summary>
		/// Type information.
		/// </summary>
        public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(FormTextInfoProvider), OBJECT_TYPE, "Dorbebex.FormText", "FormTextID", null, "FormTextGuid", null, null, null, null, null, null)
        {
            ModuleName = "Dorbebex",
            TouchCacheDependencies = true,
            DependsOn = new List<ObjectDependency>()
            {
                new ObjectDependency("FormId", "cms.form", ObjectDependencyEnum.Required),
            },
        };


		/// <summary>
		/// FormText ID.
		/// </summary>
		[DatabaseField]
		public virtual int FormTextID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("FormTextID"), 0);
			}
			set
			{
				SetValue("FormTextID", value);
			}
		}


		/// <summary>
		/// FormText Guid.
		/// </summary>
		[DatabaseField]
		public virtual Guid FormTextGuid
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("FormTextGuid"), Guid.Empty);
			}
			set
			{
				SetValue("FormTextGuid", value);
			}
		}


		/// <summary>
		/// Form ID.
		/// </summary>
		[DatabaseField]
		public virtual int FormId
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("FormId"), 0);
			}
			set
			{
				SetValue("FormId", value);
			}
		}


		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public virtual string Title
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Title"), String.Empty);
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
		public virtual string Description
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Description"), String.Empty);
			}
			set
			{
				SetValue("Description", value, String.Empty);
			}
		}


		/// <summary>
		/// Subtitle.
		/// </summary>
		[DatabaseField]
		public virtual string Subtitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Subtitle"), String.Empty);
			}
			set
			{
				SetValue("Subtitle", value, String.Empty);
			}
		}


		/// <summary>
		/// Image.
		/// </summary>
		[DatabaseField]
		public virtual Guid Image
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value, Guid.Empty);
			}
		}


		/// <summary>
		/// Image Mobile.
		/// </summary>
		[DatabaseField]
		public virtual Guid ImageMobile
		{
			get
			{
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value, Guid.Empty);
			}
		}


		/// <summary>
		/// Submission Notice Title.
		/// </summary>
		[DatabaseField]
		public virtual string SubmissionNoticeTitle
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SubmissionNoticeTitle"), String.Empty);
			}
			set
			{
				SetValue("SubmissionNoticeTitle", value);
			}
		}


		/// <summary>
		/// Submission Notice Text.
		/// </summary>
		[DatabaseField]
		public virtual string SubmissionNoticeText
		{
			get
			{
				return ValidationHelper.GetString(GetValue("SubmissionNoticeText"), String.Empty);
			}
			set
			{
				SetValue("SubmissionNoticeText", value);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
            FormTextInfoProvider.DeleteFormTextInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			FormTextInfoProvider.SetFormTextInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected FormTextInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="FormTextInfo"/> class.
		/// </summary>
		public FormTextInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="FormTextInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public FormTextInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
