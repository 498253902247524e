using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type Benefit.
	/// </summary>
	public class Benefit : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.Benefit";

		[DatabaseIDField]
		public int BenefitID
		{
			get { return ValidationHelper.GetInteger(GetValue("BenefitID"), 0); }
			set { SetValue("BenefitID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public string Icon1
		{
			get { return ValidationHelper.GetString(GetValue("Icon"), @""); }
			set { SetValue("Icon", value); }
		}

		[DatabaseField]
		public string Description
		{
			get { return ValidationHelper.GetString(GetValue("Description"), @""); }
			set { SetValue("Description", value); }
		}

		public Benefit() : base(CLASS_NAME)
		{
		}
	}
}
