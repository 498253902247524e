using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type FooterSocialLink.
	/// </summary>
	public class FooterSocialLink : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.FooterSocialLink";

		[DatabaseIDField]
		public int FooterSocialLinkID
		{
			get { return ValidationHelper.GetInteger(GetValue("FooterSocialLinkID"), 0); }
			set { SetValue("FooterSocialLinkID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public string Url
		{
			get { return ValidationHelper.GetString(GetValue("Url"), @""); }
			set { SetValue("Url", value); }
		}

		[DatabaseField]
		public string Target
		{
			get { return ValidationHelper.GetString(GetValue("Target"), @"_self"); }
			set { SetValue("Target", value); }
		}

		[DatabaseField]
		public string Icon1
		{
			get { return ValidationHelper.GetString(GetValue("Icon"), @""); }
			set { SetValue("Icon", value); }
		}

		public FooterSocialLink() : base(CLASS_NAME)
		{
		}
	}
}
