using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine;

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Carousel.
	/// </summary>
	public class Carousel : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.Carousel";


		/// <summary>
		/// Created once in the constructor. Fields always returns this same instance.
		/// </summary>
		private readonly CarouselFields mFields;

		#endregion


		#region "Properties"

		/// <summary>
		/// CarouselID.
		/// </summary>
		[DatabaseIDField]
		public int CarouselID
		{
			get
			{
				// A missing or non-numeric value reads as 0.
				return ValidationHelper.GetInteger(GetValue("CarouselID"), 0);
			}
			set
			{
				// The key must match the ID column of Dorbebex.Carousel.
				SetValue("CarouselID", value);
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
				// A null or missing title reads as an empty string.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}


		/// <summary>
		/// Provides access to the fields structure of the data item. This property is useful for generic processing of fields when exact field name is not known (e.g. in web parts).
		/// </summary>
		[RegisterProperty]
		public CarouselFields Fields
		{
			get
			{
				return mFields;
			}
		}

		#endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the <see cref="Carousel"/> class.
		/// </summary>
		public Carousel() : base(CLASS_NAME)
		{
            // Built after the base constructor has bound the node to Dorbebex.Carousel.
            mFields = new CarouselFields(this);
		}

		#endregion


		/// <summary>
		/// Provides fields structure
		/// </summary>
		[RegisterAllProperties]
		public class CarouselFields : AbstractHierarchicalObject<CarouselFields>
		{
			/// <summary>
			/// The instance of the outer class.
			/// </summary>
			private readonly Carousel mInstance;

			
			/// <summary>
			/// Initializes a new instance of the <see cref="CarouselFields"/> class with the specified instance.
			/// </summary>
			/// <param name="instance">The instance of the outer class.</param>
			public CarouselFields(Carousel instance)
			{
				// Stores a reference to the owning node, so the wrapper and the node share one set
				// of values.
				mInstance = instance;
			}

		    
            #region "Properties"
		    
            /// <summary>
            /// Gets or sets the value of CarouselID field.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.CarouselID;
                }
                set
                {
                    mInstance.CarouselID = value;
                }
            }
		    
            /// <summary>
            /// Gets or sets the value of Title field.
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
		    #endregion
        }
	}
}
