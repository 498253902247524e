using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type Tip.
	/// </summary>
	public class Tip : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.Tip";

		[DatabaseIDField]
		public int TipID
		{
			get { return ValidationHelper.GetInteger(GetValue("TipID"), 0); }
			set { SetValue("TipID", value); }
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

		public Tip() : base(CLASS_NAME)
		{
		}
	}
}
