using System;

using CMS.Base;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Zalrenex
{
	/// <summary>
	/// Represents a content item of type FaqSection.
	/// </summary>
	public class FaqSection : TreeNode
	{
		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Zalrenex.FaqSection";

		private readonly FaqSectionFields mFields;

		[RegisterProperty]
		public FaqSectionFields Fields => mFields;

		[DatabaseIDField]
		public int FaqSectionID
		{
			get { return ValidationHelper.GetInteger(GetValue("FaqSectionID"), 0); }
			set { SetValue("FaqSectionID", value); }
		}

		[DatabaseField]
		public string Title
		{
			get { return ValidationHelper.GetString(GetValue("Title"), @""); }
			set { SetValue("Title", value); }
		}

		[DatabaseField]
		public Guid ImageLarge
		{
			get { return ValidationHelper.GetGuid(GetValue("ImageLarge"), Guid.Empty); }
			set { SetValue("ImageLarge", value); }
		}

		[DatabaseField]
		public Guid ImageSmall
		{
			get { return ValidationHelper.GetGuid(GetValue("ImageSmall"), Guid.Empty); }
			set { SetValue("ImageSmall", value); }
		}

		public FaqSection() : base(CLASS_NAME)
		{
			mFields = new FaqSectionFields(this);
		}

		[RegisterAllProperties]
		public class FaqSectionFields : AbstractHierarchicalObject<FaqSectionFields>
		{
			private readonly FaqSection mInstance;

			public FaqSectionFields(FaqSection instance)
			{
				mInstance = instance;
			}

			public DocumentAttachment ImageLarge => mInstance.GetFieldDocumentAttachment("ImageLarge");

			public DocumentAttachment ImageSmall => mInstance.GetFieldDocumentAttachment("ImageSmall");
		}
	}
}
