using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type ContentCarouselItem.
	/// </summary>
	public class ContentCarouselItem : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.ContentCarouselItem";

		[DatabaseIDField]
		public int ContentCarouselItemID
		{
			get { return ValidationHelper.GetInteger(GetValue("ContentCarouselItemID"), 0); }
			set { SetValue("ContentCarouselItemID", value); }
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

		[DatabaseField]
		public bool HideTitle
		{
			get { return ValidationHelper.GetBoolean(GetValue("HideTitle"), false); }
			set { SetValue("HideTitle", value); }
		}

		[DatabaseField]
		public Guid Image
		{
			get { return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty); }
			set { SetValue("Image", value); }
		}

		[DatabaseField]
		public string LinkTitle
		{
			get { return ValidationHelper.GetString(GetValue("LinkTitle"), @""); }
			set { SetValue("LinkTitle", value); }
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

		public ContentCarouselItem() : base(CLASS_NAME)
		{
		}
	}
}
