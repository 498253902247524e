using System;
using CMS.Base;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Donuts;
using CMS.DataEngine;
using CMS.Helpers;

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type MeterSection.
	/// </summary>
	public class MeterSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.MeterSection";
		private readonly MeterSectionFields mFields;
		#endregion
		
		#region "Properties"
		/// <summary>
		/// MeterSectionID.
		/// </summary>
		[DatabaseIDField]
		public int MeterSectionID
		{ 
			get 
			{
				return ValidationHelper.GetInteger(GetValue("MeterSectionID"), 0);
			}
			set
			{
				SetValue("MeterSectionID", value);
			}
		}
		
		
		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public string Title
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// Text.
		/// </summary>
		[DatabaseField]
		public string Text
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Text"), "");
			}
			set
			{
				SetValue("Text", value);
			}
		}
		
		
		/// <summary>
		/// ButtonLabel.
		/// </summary>
		[DatabaseField]
		public string ButtonLabel
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonLabel"), "");
			}
			set
			{
				SetValue("ButtonLabel", value);
			}
		}
		
		
		/// <summary>
		/// ButtonUrl.
		/// </summary>
		[DatabaseField]
		public string ButtonUrl
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonUrl"), "");
			}
			set
			{
				SetValue("ButtonUrl", value);
			}
		}
		
		
		/// <summary>
		/// ButtonTheme.
		/// </summary>
		[DatabaseField]
		public string ButtonTheme
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonTheme"), "");
			}
			set
			{
				SetValue("ButtonTheme", value);
			}
		}
		
		
		/// <summary>
		/// ButtonIcon.
		/// </summary>
		[DatabaseField]
		public string ButtonIcon
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonIcon"), "");
			}
			set
			{
				SetValue("ButtonIcon", value);
			}
		}
		
		
		/// <summary>
		/// ImageMobile.
		/// </summary>
		[DatabaseField]
		public Guid ImageMobile
		{ 
			get 
			{
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value);
			}
		}
		

		/// <summary>
		/// Provides access to field values through strongly typed fields.
		/// </summary>
		[RegisterProperty]
		public MeterSectionFields Fields
		{
		  get
		  {
		  	return mFields;
		  }
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="MeterSection" /> class.
		/// </summary>
		public MeterSection() : base(CLASS_NAME)
		{
			mFields = new MeterSectionFields(this);
		}

		#endregion


		/// <summary>
		/// Contains strongly typed accessors of the particular type fields.
		/// </summary>
		[RegisterAllProperties]
		public class MeterSectionFields : AbstractHierarchicalObject<MeterSectionFields>
		{
			readonly MeterSection mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="MeterSectionFields" /> class.
			/// </summary>
			/// <param name="instance">Instance of MeterSection.</param>
			public MeterSectionFields(MeterSection instance)
			{
			    mInstance = instance;
			}
			
		    
			/// <summary>
			/// ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.MeterSectionID;
				}
				set
				{
					mInstance.MeterSectionID = value;
				}
			}
			
		    
			/// <summary>
			/// Title.
			/// </summary>
			public string Title
			{
				get
				{
					return mInstance.Title;
				}
				set
				{
					mInstance.Title = value;
				}
			}
			
		    
			/// <summary>
			/// Text.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonLabel.
			/// </summary>
			public string ButtonLabel
			{
				get
				{
					return mInstance.ButtonLabel;
				}
				set
				{
					mInstance.ButtonLabel = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonUrl.
			/// </summary>
			public string ButtonUrl
			{
				get
				{
					return mInstance.ButtonUrl;
				}
				set
				{
					mInstance.ButtonUrl = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonTheme.
			/// </summary>
			public string ButtonTheme
			{
				get
				{
					return mInstance.ButtonTheme;
				}
				set
				{
					mInstance.ButtonTheme = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonIcon.
			/// </summary>
			public string ButtonIcon
			{
				get
				{
					return mInstance.ButtonIcon;
				}
				set
				{
					mInstance.ButtonIcon = value;
				}
			}
			
		    
			/// <summary>
			/// ImageMobile.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}
		}
	}
}

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type ScaleSection.
	/// </summary>
	public class ScaleSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.ScaleSection";
		private readonly ScaleSectionFields mFields;
		#endregion
		
		#region "Properties"
		/// <summary>
		/// ScaleSectionID.
		/// </summary>
		[DatabaseIDField]
		public int ScaleSectionID
		{ 
			get 
			{
				return ValidationHelper.GetInteger(GetValue("ScaleSectionID"), 0);
			}
			set
			{
				SetValue("ScaleSectionID", value);
			}
		}
		
		
		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public string Title
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// Text.
		/// </summary>
		[DatabaseField]
		public string Text
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Text"), "");
			}
			set
			{
				SetValue("Text", value);
			}
		}
		
		
		/// <summary>
		/// ButtonLabel.
		/// </summary>
		[DatabaseField]
		public string ButtonLabel
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonLabel"), "");
			}
			set
			{
				SetValue("ButtonLabel", value);
			}
		}
		
		
		/// <summary>
		/// ButtonUrl.
		/// </summary>
		[DatabaseField]
		public string ButtonUrl
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonUrl"), "");
			}
			set
			{
				SetValue("ButtonUrl", value);
			}
		}
		
		
		/// <summary>
		/// ButtonTheme.
		/// </summary>
		[DatabaseField]
		public string ButtonTheme
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonTheme"), "");
			}
			set
			{
				SetValue("ButtonTheme", value);
			}
		}
		
		
		/// <summary>
		/// ButtonIcon.
		/// </summary>
		[DatabaseField]
		public string ButtonIcon
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonIcon"), "");
			}
			set
			{
				SetValue("ButtonIcon", value);
			}
		}
		
		
		/// <summary>
		/// ImageMobile.
		/// </summary>
		[DatabaseField]
		public Guid ImageMobile
		{ 
			get 
			{
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value);
			}
		}
		

		/// <summary>
		/// Provides access to field values through strongly typed fields.
		/// </summary>
		[RegisterProperty]
		public ScaleSectionFields Fields
		{
		  get
		  {
		  	return mFields;
		  }
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="ScaleSection" /> class.
		/// </summary>
		public ScaleSection() : base(CLASS_NAME)
		{
			mFields = new ScaleSectionFields(this);
		}

		#endregion


		/// <summary>
		/// Contains strongly typed accessors of the particular type fields.
		/// </summary>
		[RegisterAllProperties]
		public class ScaleSectionFields : AbstractHierarchicalObject<ScaleSectionFields>
		{
			readonly ScaleSection mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ScaleSectionFields" /> class.
			/// </summary>
			/// <param name="instance">Instance of ScaleSection.</param>
			public ScaleSectionFields(ScaleSection instance)
			{
			    mInstance = instance;
			}
			
		    
			/// <summary>
			/// ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.ScaleSectionID;
				}
				set
				{
					mInstance.ScaleSectionID = value;
				}
			}
			
		    
			/// <summary>
			/// Title.
			/// </summary>
			public string Title
			{
				get
				{
					return mInstance.Title;
				}
				set
				{
					mInstance.Title = value;
				}
			}
			
		    
			/// <summary>
			/// Text.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonLabel.
			/// </summary>
			public string ButtonLabel
			{
				get
				{
					return mInstance.ButtonLabel;
				}
				set
				{
					mInstance.ButtonLabel = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonUrl.
			/// </summary>
			public string ButtonUrl
			{
				get
				{
					return mInstance.ButtonUrl;
				}
				set
				{
					mInstance.ButtonUrl = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonTheme.
			/// </summary>
			public string ButtonTheme
			{
				get
				{
					return mInstance.ButtonTheme;
				}
				set
				{
					mInstance.ButtonTheme = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonIcon.
			/// </summary>
			public string ButtonIcon
			{
				get
				{
					return mInstance.ButtonIcon;
				}
				set
				{
					mInstance.ButtonIcon = value;
				}
			}
			
		    
			/// <summary>
			/// ImageMobile.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}
		}
	}
}

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type SeasonsSection.
	/// </summary>
	public class SeasonsSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.SeasonsSection";
		private readonly SeasonsSectionFields mFields;
		#endregion
		
		#region "Properties"
		/// <summary>
		/// SeasonsSectionID.
		/// </summary>
		[DatabaseIDField]
		public int SeasonsSectionID
		{ 
			get 
			{
				return ValidationHelper.GetInteger(GetValue("SeasonsSectionID"), 0);
			}
			set
			{
				SetValue("SeasonsSectionID", value);
			}
		}
		
		
		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public string Title
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// Text.
		/// </summary>
		[DatabaseField]
		public string Text
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Text"), "");
			}
			set
			{
				SetValue("Text", value);
			}
		}
		
		
		/// <summary>
		/// ButtonLabel.
		/// </summary>
		[DatabaseField]
		public string ButtonLabel
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonLabel"), "");
			}
			set
			{
				SetValue("ButtonLabel", value);
			}
		}
		
		
		/// <summary>
		/// ButtonUrl.
		/// </summary>
		[DatabaseField]
		public string ButtonUrl
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonUrl"), "");
			}
			set
			{
				SetValue("ButtonUrl", value);
			}
		}
		
		
		/// <summary>
		/// ButtonTheme.
		/// </summary>
		[DatabaseField]
		public string ButtonTheme
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonTheme"), "");
			}
			set
			{
				SetValue("ButtonTheme", value);
			}
		}
		
		
		/// <summary>
		/// ButtonIcon.
		/// </summary>
		[DatabaseField]
		public string ButtonIcon
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonIcon"), "");
			}
			set
			{
				SetValue("ButtonIcon", value);
			}
		}
		
		
		/// <summary>
		/// ImageDesktop.
		/// </summary>
		[DatabaseField]
		public Guid ImageDesktop
		{ 
			get 
			{
				return ValidationHelper.GetGuid(GetValue("ImageDesktop"), Guid.Empty);
			}
			set
			{
				SetValue("ImageDesktop", value);
			}
		}
		
		
		/// <summary>
		/// ImageMobile.
		/// </summary>
		[DatabaseField]
		public Guid ImageMobile
		{ 
			get 
			{
				return ValidationHelper.GetGuid(GetValue("ImageMobile"), Guid.Empty);
			}
			set
			{
				SetValue("ImageMobile", value);
			}
		}
		

		/// <summary>
		/// Provides access to field values through strongly typed fields.
		/// </summary>
		[RegisterProperty]
		public SeasonsSectionFields Fields
		{
		  get
		  {
		  	return mFields;
		  }
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="SeasonsSection" /> class.
		/// </summary>
		public SeasonsSection() : base(CLASS_NAME)
		{
			mFields = new SeasonsSectionFields(this);
		}

		#endregion


		/// <summary>
		/// Contains strongly typed accessors of the particular type fields.
		/// </summary>
		[RegisterAllProperties]
		public class SeasonsSectionFields : AbstractHierarchicalObject<SeasonsSectionFields>
		{
			readonly SeasonsSection mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="SeasonsSectionFields" /> class.
			/// </summary>
			/// <param name="instance">Instance of SeasonsSection.</param>
			public SeasonsSectionFields(SeasonsSection instance)
			{
			    mInstance = instance;
			}
			
		    
			/// <summary>
			/// ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.SeasonsSectionID;
				}
				set
				{
					mInstance.SeasonsSectionID = value;
				}
			}
			
		    
			/// <summary>
			/// Title.
			/// </summary>
			public string Title
			{
				get
				{
					return mInstance.Title;
				}
				set
				{
					mInstance.Title = value;
				}
			}
			
		    
			/// <summary>
			/// Text.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonLabel.
			/// </summary>
			public string ButtonLabel
			{
				get
				{
					return mInstance.ButtonLabel;
				}
				set
				{
					mInstance.ButtonLabel = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonUrl.
			/// </summary>
			public string ButtonUrl
			{
				get
				{
					return mInstance.ButtonUrl;
				}
				set
				{
					mInstance.ButtonUrl = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonTheme.
			/// </summary>
			public string ButtonTheme
			{
				get
				{
					return mInstance.ButtonTheme;
				}
				set
				{
					mInstance.ButtonTheme = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonIcon.
			/// </summary>
			public string ButtonIcon
			{
				get
				{
					return mInstance.ButtonIcon;
				}
				set
				{
					mInstance.ButtonIcon = value;
				}
			}
			
		    
			/// <summary>
			/// ImageDesktop.
			/// </summary>
			public DocumentAttachment ImageDesktop
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageDesktop");
				}
			}
			
		    
			/// <summary>
			/// ImageMobile.
			/// </summary>
			public DocumentAttachment ImageMobile
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("ImageMobile");
				}
			}
		}
	}
}

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type SectionContainer.
	/// </summary>
	public class SectionContainer : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.SectionContainer";
		private readonly SectionContainerFields mFields;
		#endregion
		
		#region "Properties"
		/// <summary>
		/// SectionContainerID.
		/// </summary>
		[DatabaseIDField]
		public int SectionContainerID
		{ 
			get 
			{
				return ValidationHelper.GetInteger(GetValue("SectionContainerID"), 0);
			}
			set
			{
				SetValue("SectionContainerID", value);
			}
		}
		
		
		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public string Title
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		

		/// <summary>
		/// Provides access to field values through strongly typed fields.
		/// </summary>
		[RegisterProperty]
		public SectionContainerFields Fields
		{
		  get
		  {
		  	return mFields;
		  }
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="SectionContainer" /> class.
		/// </summary>
		public SectionContainer() : base(CLASS_NAME)
		{
			mFields = new SectionContainerFields(this);
		}

		#endregion


		/// <summary>
		/// Contains strongly typed accessors of the particular type fields.
		/// </summary>
		[RegisterAllProperties]
		public class SectionContainerFields : AbstractHierarchicalObject<SectionContainerFields>
		{
			readonly SectionContainer mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="SectionContainerFields" /> class.
			/// </summary>
			/// <param name="instance">Instance of SectionContainer.</param>
			public SectionContainerFields(SectionContainer instance)
			{
			    mInstance = instance;
			}
			
		    
			/// <summary>
			/// ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.SectionContainerID;
				}
				set
				{
					mInstance.SectionContainerID = value;
				}
			}
			
		    
			/// <summary>
			/// Title.
			/// </summary>
			public string Title
			{
				get
				{
					return mInstance.Title;
				}
				set
				{
					mInstance.Title = value;
				}
			}
		}
	}
}

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type SideTurnSection.
	/// </summary>
	public class SideTurnSection : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.SideTurnSection";
		private readonly SideTurnSectionFields mFields;
		#endregion
		
		#region "Properties"
		/// <summary>
		/// SideTurnSectionID.
		/// </summary>
		[DatabaseIDField]
		public int SideTurnSectionID
		{ 
			get 
			{
				return ValidationHelper.GetInteger(GetValue("SideTurnSectionID"), 0);
			}
			set
			{
				SetValue("SideTurnSectionID", value);
			}
		}
		
		
		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public string Title
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// Text.
		/// </summary>
		[DatabaseField]
		public string Text
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Text"), "");
			}
			set
			{
				SetValue("Text", value);
			}
		}
		
		
		/// <summary>
		/// ButtonLabel.
		/// </summary>
		[DatabaseField]
		public string ButtonLabel
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonLabel"), "");
			}
			set
			{
				SetValue("ButtonLabel", value);
			}
		}
		
		
		/// <summary>
		/// ButtonUrl.
		/// </summary>
		[DatabaseField]
		public string ButtonUrl
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonUrl"), "");
			}
			set
			{
				SetValue("ButtonUrl", value);
			}
		}
		
		
		/// <summary>
		/// ButtonTheme.
		/// </summary>
		[DatabaseField]
		public string ButtonTheme
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonTheme"), "");
			}
			set
			{
				SetValue("ButtonTheme", value);
			}
		}
		
		
		/// <summary>
		/// ButtonIcon.
		/// </summary>
		[DatabaseField]
		public string ButtonIcon
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("ButtonIcon"), "");
			}
			set
			{
				SetValue("ButtonIcon", value);
			}
		}
		

		/// <summary>
		/// Provides access to field values through strongly typed fields.
		/// </summary>
		[RegisterProperty]
		public SideTurnSectionFields Fields
		{
		  get
		  {
		  	return mFields;
		  }
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="SideTurnSection" /> class.
		/// </summary>
		public SideTurnSection() : base(CLASS_NAME)
		{
			mFields = new SideTurnSectionFields(this);
		}

		#endregion


		/// <summary>
		/// Contains strongly typed accessors of the particular type fields.
		/// </summary>
		[RegisterAllProperties]
		public class SideTurnSectionFields : AbstractHierarchicalObject<SideTurnSectionFields>
		{
			readonly SideTurnSection mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="SideTurnSectionFields" /> class.
			/// </summary>
			/// <param name="instance">Instance of SideTurnSection.</param>
			public SideTurnSectionFields(SideTurnSection instance)
			{
			    mInstance = instance;
			}
			
		    
			/// <summary>
			/// ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.SideTurnSectionID;
				}
				set
				{
					mInstance.SideTurnSectionID = value;
				}
			}
			
		    
			/// <summary>
			/// Title.
			/// </summary>
			public string Title
			{
				get
				{
					return mInstance.Title;
				}
				set
				{
					mInstance.Title = value;
				}
			}
			
		    
			/// <summary>
			/// Text.
			/// </summary>
			public string Text
			{
				get
				{
					return mInstance.Text;
				}
				set
				{
					mInstance.Text = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonLabel.
			/// </summary>
			public string ButtonLabel
			{
				get
				{
					return mInstance.ButtonLabel;
				}
				set
				{
					mInstance.ButtonLabel = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonUrl.
			/// </summary>
			public string ButtonUrl
			{
				get
				{
					return mInstance.ButtonUrl;
				}
				set
				{
					mInstance.ButtonUrl = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonTheme.
			/// </summary>
			public string ButtonTheme
			{
				get
				{
					return mInstance.ButtonTheme;
				}
				set
				{
					mInstance.ButtonTheme = value;
				}
			}
			
		    
			/// <summary>
			/// ButtonIcon.
			/// </summary>
			public string ButtonIcon
			{
				get
				{
					return mInstance.ButtonIcon;
				}
				set
				{
					mInstance.ButtonIcon = value;
				}
			}
		}
	}
}

namespace CMS.DocumentEngine.Types.Donuts
{
	/// <summary>
	/// Represents a content item of type MeetDonutsBanner.
	/// </summary>
	public class MeetDonutsBanner : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Donuts.MeetDonutsBanner";
		private readonly MeetDonutsBannerFields mFields;
		#endregion
		
		#region "Properties"
		/// <summary>
		/// MeetDonutsBannerID.
		/// </summary>
		[DatabaseIDField]
		public int MeetDonutsBannerID
		{ 
			get 
			{
				return ValidationHelper.GetInteger(GetValue("MeetDonutsBannerID"), 0);
			}
			set
			{
				SetValue("MeetDonutsBannerID", value);
			}
		}
		
		
		/// <summary>
		/// Title.
		/// </summary>
		[DatabaseField]
		public string Title
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Title"), "");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		
		
		/// <summary>
		/// Url.
		/// </summary>
		[DatabaseField]
		public string Url
		{ 
			get 
			{
				return ValidationHelper.GetString(GetValue("Url"), "");
			}
			set
			{
				SetValue("Url", value);
			}
		}
		
		
		/// <summary>
		/// OpenInNewWindow.
		/// </summary>
		[DatabaseField]
		public bool OpenInNewWindow
		{ 
			get 
			{
				return ValidationHelper.GetBoolean(GetValue("OpenInNewWindow"), false);
			}
			set
			{
				SetValue("OpenInNewWindow", value);
			}
		}
		
		
		/// <summary>
		/// Position.
		/// </summary>
		[DatabaseField]
		public int Position
		{ 
			get 
			{
				return ValidationHelper.GetInteger(GetValue("Position"), 0);
			}
			set
			{
				SetValue("Position", value);
			}
		}
		
		
		/// <summary>
		/// Image.
		/// </summary>
		[DatabaseField]
		public Guid Image
		{ 
			get 
			{
				return ValidationHelper.GetGuid(GetValue("Image"), Guid.Empty);
			}
			set
			{
				SetValue("Image", value);
			}
		}
		

		/// <summary>
		/// Provides access to field values through strongly typed fields.
		/// </summary>
		[RegisterProperty]
		public MeetDonutsBannerFields Fields
		{
		  get
		  {
		  	return mFields;
		  }
		}
		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="MeetDonutsBanner" /> class.
		/// </summary>
		public MeetDonutsBanner() : base(CLASS_NAME)
		{
			mFields = new MeetDonutsBannerFields(this);
		}

		#endregion


		/// <summary>
		/// Contains strongly typed accessors of the particular type fields.
		/// </summary>
		[RegisterAllProperties]
		public class MeetDonutsBannerFields : AbstractHierarchicalObject<MeetDonutsBannerFields>
		{
			readonly MeetDonutsBanner mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="MeetDonutsBannerFields" /> class.
			/// </summary>
			/// <param name="instance">Instance of MeetDonutsBanner.</param>
			public MeetDonutsBannerFields(MeetDonutsBanner instance)
			{
			    mInstance = instance;
			}
			
		    
			/// <summary>
			/// ID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.MeetDonutsBannerID;
				}
				set
				{
					mInstance.MeetDonutsBannerID = value;
				}
			}
			
		    
			/// <summary>
			/// Title.
			/// </summary>
			public string Title
			{
				get
				{
					return mInstance.Title;
				}
				set
				{
					mInstance.Title = value;
				}
			}
			
		    
			/// <summary>
			/// Url.
			/// </summary>
			public string Url
			{
				get
				{
					return mInstance.Url;
				}
				set
				{
					mInstance.Url = value;
				}
			}
			
		    
			/// <summary>
			/// OpenInNewWindow.
			/// </summary>
			public bool OpenInNewWindow
			{
				get
				{
					return mInstance.OpenInNewWindow;
				}
				set
				{
					mInstance.OpenInNewWindow = value;
				}
			}
			
		    
			/// <summary>
			/// Position.
			/// </summary>
			public int Position
			{
				get
				{
					return mInstance.Position;
				}
				set
				{
					mInstance.Position = value;
				}
			}
			
		    
			/// <summary>
			/// Image.
			/// </summary>
			public DocumentAttachment Image
			{
				get
				{
					return mInstance.GetFieldDocumentAttachment("Image");
				}
			}
		}
	}
}
