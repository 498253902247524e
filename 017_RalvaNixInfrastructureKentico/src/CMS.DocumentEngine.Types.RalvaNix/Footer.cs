using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Footer.
	/// </summary>
	public class Footer : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Footer";

		[DatabaseIDField]
		public int FooterID
		{
			get { return ValidationHelper.GetInteger(GetValue("FooterID"), 0); }
			set { SetValue("FooterID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public string LogoUrl
		{
			get { return ValidationHelper.GetString(GetValue("LogoUrl"), @""); }
			set { SetValue("LogoUrl", value); }
		}

		public Footer() : base(CLASS_NAME)
		{
		}
	}
}
