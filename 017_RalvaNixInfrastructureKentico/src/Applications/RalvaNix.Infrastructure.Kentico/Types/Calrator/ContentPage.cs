using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Calrator
{
	/// <summary>
	/// Represents a content item of type ContentPage.
	/// </summary>
	public class ContentPage : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Calrator.ContentPage";

		[DatabaseIDField]
		public int ContentPageID
		{
			get { return ValidationHelper.GetInteger(GetValue("ContentPageID"), 0); }
			set { SetValue("ContentPageID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public bool DisallowIndexing
		{
			get { return ValidationHelper.GetBoolean(GetValue("DisallowIndexing"), false); }
			set { SetValue("DisallowIndexing", value); }
		}

		public ContentPage() : base(CLASS_NAME)
		{
		}
	}
}
