using CMS;
using CMS.DataEngine;
using CMS.Helpers;
using CMS.CustomTables;
using CMS.CustomTables.Types.Dorbebex;

[assembly: RegisterCustomClass("Dorbebex.FranchiseFormSubject", typeof(FranchiseFormSubjectItem))]
namespace CMS.CustomTables.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type FranchiseFormSubject.
	/// </summary>
	public class FranchiseFormSubjectItem : CustomTableItem
	{
        #region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.FranchiseFormSubject";

		/// <summary>
		/// Created once in the constructor and never replaced.
		/// </summary>
		private readonly FranchiseFormSubjectItemFields mFields;

		#endregion


		#region "Properties"

        /// <summary>
        /// FranchiseFormSubjectItemSubject.
        /// </summary>
		[DatabaseField]
		public string Subject
		{
			get
			{
				// Unset subjects read as an empty string rather than null.
				return ValidationHelper.GetString(GetValue("Subject"), @"");
			}
			set
			{
				SetValue("Subject", value);
			}
		}


		/// <summary>
		/// Provides access to field values through a strongly typed class.
		/// </summary>
		[RegisterProperty]
		public FranchiseFormSubjectItemFields Fields
		{
			get
			{
				return mFields;
			}
		}

        #endregion


        #region "Constructors"

		/// <summary>
		/// Constructor for de-serialization.
		/// </summary>
		public FranchiseFormSubjectItem() : base(CLASS_NAME)
		{
			// The base constructor binds this item to CLASS_NAME, which must stay equal to the
			// string in the RegisterCustomClass attribute. The wrapper built here refers back to
			// this item.
			mFields = new FranchiseFormSubjectItemFields(this);
		}

		#endregion


		#region "Nested Fields"

		/// <summary>
		/// Class with fields.
		/// </summary>
		[RegisterAllProperties]
		public class FranchiseFormSubjectItemFields : AbstractHierarchicalObject<FranchiseFormSubjectItemFields>
		{
			private readonly FranchiseFormSubjectItem mInstance;

			/// <summary>
			/// Constructor of the embedded Fields class.
			/// </summary>
			/// <param name="instance">Instance with fields.</param>
			public FranchiseFormSubjectItemFields(FranchiseFormSubjectItem instance)
			{
				// Only a reference is kept, so the wrapper reflects later changes to the item.
				mInstance = instance;
			}

            
			/// <summary>
			/// FranchiseFormSubjectItemSubject.
			/// </summary>
			public string Subject
			{
				get
				{
					return mInstance.Subject;
				}
				set
				{
					mInstance.Subject = value;
				}
			}
			
		}

		#endregion
	}
}
