using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type TipsSection.
	/// </summary>
	public class TipsSection : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.TipsSection";

		[DatabaseIDField]
		public int TipsSectionID
		{
			get { return ValidationHelper.GetInteger(GetValue("TipsSectionID"), 0); }
			set { SetValue("TipsSectionID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public string Description
		{
			get { return ValidationHelper.GetString(GetValue("Description"), @""); }
			set { SetValue("Description", value); }
		}

		public TipsSection() : base(CLASS_NAME)
		{
		}
	}
}
