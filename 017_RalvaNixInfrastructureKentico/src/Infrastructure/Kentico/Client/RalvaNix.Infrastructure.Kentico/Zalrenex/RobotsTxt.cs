using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type RobotsTxt.
	/// </summary>
	public class RobotsTxt : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.RobotsTxt";

		[DatabaseIDField]
		public int RobotsTxtID
		{
			get { return ValidationHelper.GetInteger(GetValue("RobotsTxtID"), 0); }
			set { SetValue("RobotsTxtID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public string Text
		{
			get { return ValidationHelper.GetString(GetValue("Text"), @""); }
			set { SetValue("Text", value); }
		}

		public RobotsTxt() : base(CLASS_NAME)
		{
		}
	}
}
