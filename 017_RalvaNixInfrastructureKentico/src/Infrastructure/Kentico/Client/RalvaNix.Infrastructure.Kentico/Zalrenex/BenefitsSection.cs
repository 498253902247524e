using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type BenefitsSection.
	/// </summary>
	public class BenefitsSection : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.BenefitsSection";

		[DatabaseIDField]
		public int BenefitsSectionID
		{
			get { return ValidationHelper.GetInteger(GetValue("BenefitsSectionID"), 0); }
			set { SetValue("BenefitsSectionID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		public BenefitsSection() : base(CLASS_NAME)
		{
		}
	}
}
