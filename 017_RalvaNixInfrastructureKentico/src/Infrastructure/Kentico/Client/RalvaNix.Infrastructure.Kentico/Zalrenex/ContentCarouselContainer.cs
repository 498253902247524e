using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type ContentCarouselContainer.
	/// </summary>
	public class ContentCarouselContainer : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.ContentCarouselContainer";

		[DatabaseIDField]
		public int ContentCarouselContainerID
		{
			get { return ValidationHelper.GetInteger(GetValue("ContentCarouselContainerID"), 0); }
			set { SetValue("ContentCarouselContainerID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		public ContentCarouselContainer() : base(CLASS_NAME)
		{
		}
	}
}
