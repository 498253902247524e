using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Calrator
{
	/// <summary>
	/// Represents a content item of type LanguageSwitcher.
	/// </summary>
	public class LanguageSwitcher : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Calrator.LanguageSwitcher";

		[DatabaseIDField]
		public int LanguageSwitcherID
		{
			get { return ValidationHelper.GetInteger(GetValue("LanguageSwitcherID"), 0); }
			set { SetValue("LanguageSwitcherID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		public LanguageSwitcher() : base(CLASS_NAME)
		{
		}
	}
}
