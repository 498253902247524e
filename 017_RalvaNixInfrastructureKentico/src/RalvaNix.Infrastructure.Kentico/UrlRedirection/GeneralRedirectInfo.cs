using System;
using System.Data;
using System.Runtime.Serialization;

using CMS;
using CMS.DataEngine;
using CMS.Helpers;

namespace UrlRedirection
{
	/// <summary>
	/// Data container class for <see cref="GeneralRedirectInfo"/>.
	/// </summary>
	[Serializable]
	public class GeneralRedirectInfo : AbstractInfo<GeneralRedirectInfo>
	{
        /// <summary>
        /// Object type.
        /// </summary>
        public const string OBJECT_TYPE = "urlredirection.generalredirect";


        /// <summary>
        /// Type information.
        /// </summary>
		public static readonly ObjectTypeInfo TYPEINFO = new ObjectTypeInfo(typeof(GeneralRedirectInfoProvider), OBJECT_TYPE, "UrlRedirection.GeneralRedirect", "GeneralRedirectID", "GeneralRedirectLastModified", "GeneralRedirectGuid", null, null, null, "GeneralRedirectSiteID", null, null)
										  {
											  ModuleName = "UrlRedirection",
											  TouchCacheDependencies = true
										  };


		/// <summary>
		/// Gets or sets the GeneralRedirect ID.
		/// </summary>
		[DatabaseField]
		public virtual int GeneralRedirectID
		{
			get
			{
                return ValidationHelper.GetInteger(GetValue("GeneralRedirectID"), 0);
			}
			set
			{
				SetValue("GeneralRedirectID", value);
			}
		}


		/// <summary>
		/// Gets or sets the GeneralRedirect guid.
		/// </summary>
		[DatabaseField]
		public virtual Guid GeneralRedirectGuid
		{
			get
			{
                return ValidationHelper.GetGuid(GetValue("GeneralRedirectGuid"), Guid.Empty);
			}
			set
			{
				SetValue("GeneralRedirectGuid", value);
			}
		}


		/// <summary>
		/// Gets or sets the GeneralRedirect last modified.
		/// </summary>
		[DatabaseField]
		public virtual DateTime GeneralRedirectLastModified
		{
			get
			{
                return ValidationHelper.GetDateTime(GetValue("GeneralRedirectLastModified"), DateTimeHelper.ZERO_TIME);
			}
			set
			{
				SetValue("GeneralRedirectLastModified", value);
			}
		}


		/// <summary>
		/// Gets or sets the GeneralRedirect site ID.
		/// </summary>
		[DatabaseField]
		public virtual int GeneralRedirectSiteID
		{
			get
			{
                return ValidationHelper.GetInteger(GetValue("GeneralRedirectSiteID"), 0);
			}
			set
			{
				SetValue("GeneralRedirectSiteID", value);
			}
		}


		/// <summary>
		/// Gets or sets the GeneralRedirect from.
		/// </summary>
		[DatabaseField]
		public virtual string GeneralRedirectFrom
		{
			get
			{
                return ValidationHelper.GetString(GetValue("GeneralRedirectFrom"), string.Empty);
			}
			set
			{
				SetValue("GeneralRedirectFrom", value);
			}
		}


		/// <summary>
		/// Gets or sets the GeneralRedirect to.
		/// </summary>
		[DatabaseField]
		public virtual string GeneralRedirectTo
		{
			get
			{
                return ValidationHelper.GetString(GetValue("GeneralRedirectTo"), string.Empty);
			}
			set
			{
				SetValue("GeneralRedirectTo", value);
			}
		}


		/// <summary>
		/// Gets or sets the GeneralRedirect status code.
		/// </summary>
		[DatabaseField]
		public virtual int GeneralRedirectStatusCode
		{
			get
			{
                return ValidationHelper.GetInteger(GetValue("GeneralRedirectStatusCode"), 0);
			}
			set
			{
				SetValue("GeneralRedirectStatusCode", value);
			}
		}


		/// <summary>
		/// Deletes the object using appropriate provider.
		/// </summary>
		protected override void DeleteObject()
		{
			GeneralRedirectInfoProvider.DeleteGeneralRedirectInfo(this);
		}


		/// <summary>
		/// Updates the object using appropriate provider.
		/// </summary>
		protected override void SetObject()
		{
			GeneralRedirectInfoProvider.SetGeneralRedirectInfo(this);
		}


		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		protected GeneralRedirectInfo(SerializationInfo info, StreamingContext context)
			: base(info, context, TYPEINFO)
		{
		}


		/// <summary>
		/// Creates an empty instance of the <see cref="GeneralRedirectInfo"/> class.
		/// </summary>
		public GeneralRedirectInfo()
			: base(TYPEINFO)
		{
		}


		/// <summary>
		/// Creates a new instances of the <see cref="GeneralRedirectInfo"/> class from the given <see cref="DataRow"/>.
		/// </summary>
		/// <param name="dr">DataRow with the object data.</param>
		public GeneralRedirectInfo(DataRow dr)
			: base(TYPEINFO, dr)
		{
		}
	}
}
