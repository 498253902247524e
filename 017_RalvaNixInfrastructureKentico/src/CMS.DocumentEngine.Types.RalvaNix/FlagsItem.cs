using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.RalvaNix
{
	/// <summary>
	/// Represents a content item of type FlagsItem.
	/// </summary>
	public class FlagsItem : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.FlagsItem";

		[DatabaseIDField]
		public int FlagsItemID
		{
			get { return ValidationHelper.GetInteger(GetValue("FlagsItemID"), 0); }
			set { SetValue("FlagsItemID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public string FlagClass
		{
			get { return ValidationHelper.GetString(GetValue("FlagClass"), @""); }
			set { SetValue("FlagClass", value); }
		}

		[DatabaseField]
		public string LinkUrl
		{
			get { return ValidationHelper.GetString(GetValue("LinkUrl"), @""); }
			set { SetValue("LinkUrl", value); }
		}

		[DatabaseField]
		public string LinkTarget
		{
			get { return ValidationHelper.GetString(GetValue("LinkTarget"), @"_self"); }
			set { SetValue("LinkTarget", value); }
		}

		public FlagsItem() : base(CLASS_NAME)
		{
		}
	}
}
