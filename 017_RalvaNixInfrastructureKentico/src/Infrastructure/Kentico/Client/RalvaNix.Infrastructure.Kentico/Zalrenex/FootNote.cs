using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type FootNote.
	/// </summary>
	public class FootNote : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.FootNote";

		[DatabaseIDField]
		public int FootNoteID
		{
			get { return ValidationHelper.GetInteger(GetValue("FootNoteID"), 0); }
			set { SetValue("FootNoteID", value); }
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

		public FootNote() : base(CLASS_NAME)
		{
		}
	}
}
