using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type Faq.
	/// </summary>
	public class Faq : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.Faq";

		[DatabaseIDField]
		public int FaqID
		{
			get { return ValidationHelper.GetInteger(GetValue("FaqID"), 0); }
			set { SetValue("FaqID", value); }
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

		public Faq() : base(CLASS_NAME)
		{
		}
	}
}
