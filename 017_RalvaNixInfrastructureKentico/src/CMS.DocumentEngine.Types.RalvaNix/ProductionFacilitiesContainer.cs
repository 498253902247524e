using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.RalvaNix;



[assembly: RegisterDocumentType(ProductionFacilitiesContainer.CLASS_NAME, typeof(ProductionFacilitiesContainer))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// ProductionFacilitiesContainer document type.
    /// </summary>
    public class ProductionFacilitiesContainer : TreeNode
    {
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.ProductionFacilitiesContainer";

			
		/// <summary>
		/// Set once in the constructor and never reassigned, so Fields always wraps this node.
		/// </summary>
		private readonly ProductionFacilitiesContainerFields mFields;

		#endregion


        #region "Properties"

		/// <summary>
		/// ProductionFacilitiesContainerID.
		/// </summary>
		[DatabaseIDField]
		public int ProductionFacilitiesContainerID
		{
			get
			{
				// 0 stands in when the column holds no value or one that is not a number.
				return ValidationHelper.GetInteger(GetValue("ProductionFacilitiesContainerID"), 0);
			}
			set
			{
				SetValue("ProductionFacilitiesContainerID", value);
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
				// An empty Title reads as "" rather than null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				// The column name literal must match the data class. A mismatch is not caught at
				// compile time.
				SetValue("Title", value);
			}
		}


        /// <summary>
        /// Provides quick access to document fields based on their column names. For DataRow of the same name, use <see cref="TreeNode.DataRow" />. Not available for custom queries without explicit definition of returned columns.
        /// </summary>
        [RegisterProperty]
        public ProductionFacilitiesContainerFields Fields
        {
            get
            {
                return mFields;
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Constructor - Creates an empty node instance.
        /// </summary>
        public ProductionFacilitiesContainer() : base(CLASS_NAME)
        {
			// Must be assigned here because the field is readonly. The wrapper forwards each
			// access to this node.
			mFields = new ProductionFacilitiesContainerFields(this);
        }

        #endregion


		/// <summary>
		/// Provides quick access to fields of the TreeNode instance using their column names.
		/// </summary>
		[RegisterAllProperties]
		public class ProductionFacilitiesContainerFields : AbstractHierarchicalObject<ProductionFacilitiesContainerFields>
		{
			private readonly ProductionFacilitiesContainer mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="ProductionFacilitiesContainerFields" /> class used to provide quick access to document fields based on their column names of the given instance.
			/// </summary>
			/// <param name="instance">Document instance</param>
			public ProductionFacilitiesContainerFields(ProductionFacilitiesContainer instance)
			{
				mInstance = instance;
			}

					
			/// <summary>
			/// ProductionFacilitiesContainerID.
			/// </summary>
			public int ID
			{
				get
				{
					// Exposed on Fields as ID, so renaming the node property means updating this
					// forwarder too.
					return mInstance.ProductionFacilitiesContainerID;
				}
				set
				{
					mInstance.ProductionFacilitiesContainerID = value;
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
