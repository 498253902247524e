using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type Header.
	/// </summary>
	public class Header : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.Header";

		[DatabaseIDField]
		public int HeaderID
		{
			get { return ValidationHelper.GetInteger(GetValue("HeaderID"), 0); }
			set { SetValue("HeaderID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public string SerpUrl
		{
			get { return ValidationHelper.GetString(GetValue("SerpUrl"), @""); }
			set { SetValue("SerpUrl", value); }
		}

		public Header() : base(CLASS_NAME)
		{
		}
	}
}
