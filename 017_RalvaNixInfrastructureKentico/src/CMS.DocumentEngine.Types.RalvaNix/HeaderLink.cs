using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type HeaderLink.
	/// </summary>
	public class HeaderLink : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.HeaderLink";

		[DatabaseIDField]
		public int HeaderLinkID
		{
			get { return ValidationHelper.GetInteger(GetValue("HeaderLinkID"), 0); }
			set { SetValue("HeaderLinkID", value); }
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

		public HeaderLink() : base(CLASS_NAME)
		{
		}
	}
}
