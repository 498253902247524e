using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.RalvaNix;



[assembly: RegisterDocumentType(OrganisationMap.CLASS_NAME, typeof(OrganisationMap))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// OrganisationMap document type.
    /// </summary>
    public class OrganisationMap : TreeNode
    {
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.OrganisationMap";

			
		/// <summary>
		/// Set once in the constructor, so Fields always returns this same wrapper.
		/// </summary>
		private readonly OrganisationMapFields mFields;

		#endregion


        #region "Properties"

		/// <summary>
		/// OrganisationMapID.
		/// </summary>
		[DatabaseIDField]
		public int OrganisationMapID
		{
			get
			{
				return ValidationHelper.GetInteger(GetValue("OrganisationMapID"), 0);
			}
			set
			{
				SetValue("OrganisationMapID", value);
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
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
			}
		}
		

		/// <summary>
		/// Zoom.
		/// </summary>
		[DatabaseField]
		public int Zoom
		{
			get
			{
				// An unset or non-numeric zoom reads as 6, so a map saved without a zoom still
				// gets level 6 rather than 0.
				return ValidationHelper.GetInteger(GetValue("Zoom"), 6);
			}
			set
			{
				SetValue("Zoom", value);
			}
		}
		

		/// <summary>
		/// CenterLatitude.
		/// </summary>
		[DatabaseField]
		public double CenterLatitude
		{
			get
			{
				// Missing values read as 0, which is also a valid latitude, so an unset centre
				// cannot be told from the equator. Longitude behaves the same way, so a map with
				// both empty is centred at (0, 0).
				return ValidationHelper.GetDouble(GetValue("CenterLatitude"), 0);
			}
			set
			{
				SetValue("CenterLatitude", value);
			}
		}
		

		/// <summary>
		/// CenterLongitude.
		/// </summary>
		[DatabaseField]
		public double CenterLongitude
		{
			get
			{
				return ValidationHelper.GetDouble(GetValue("CenterLongitude"), 0);
			}
			set
			{
				SetValue("CenterLongitude", value);
			}
		}


        /// <summary>
        /// Provides quick access to document fields based on their column names. For DataRow of the same name, use <see cref="TreeNode.DataRow" />. Not available for custom queries without explicit definition of returned columns.
        /// </summary>
        [RegisterProperty]
        public OrganisationMapFields Fields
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
        public OrganisationMap() : base(CLASS_NAME)
        {
			// mFields is readonly and can only be assigned here. It forwards every access to this
			// node.
			mFields = new OrganisationMapFields(this);
        }

        #endregion


		/// <summary>
		/// Provides quick access to fields of the TreeNode instance using their column names.
		/// </summary>
		[RegisterAllProperties]
		public class OrganisationMapFields : AbstractHierarchicalObject<OrganisationMapFields>
		{
			private readonly OrganisationMap mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="OrganisationMapFields" /> class used to provide quick access to document fields based on their column names of the given instance.
			/// </summary>
			/// <param name="instance">Document instance</param>
			public OrganisationMapFields(OrganisationMap instance)
			{
				mInstance = instance;
			}

					
			/// <summary>
			/// OrganisationMapID.
			/// </summary>
			public int ID
			{
				get
				{
					return mInstance.OrganisationMapID;
				}
				set
				{
					mInstance.OrganisationMapID = value;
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
			/// Zoom.
			/// </summary>
			public int Zoom
			{
				get
				{
					// Returns the node's value, including the default of 6 when nothing is stored.
					return mInstance.Zoom;
				}
				set
				{
					mInstance.Zoom = value;
				}
			}
			
			
			/// <summary>
			/// CenterLatitude.
			/// </summary>
			public double CenterLatitude
			{
				get
				{
					// Forwards to the node, so the 0 fallback for an unset centre applies here
					// too.
					return mInstance.CenterLatitude;
				}
				set
				{
					mInstance.CenterLatitude = value;
				}
			}
			
			
			/// <summary>
			/// CenterLongitude.
			/// </summary>
			public double CenterLongitude
			{
				get
				{
					return mInstance.CenterLongitude;
				}
				set
				{
					mInstance.CenterLongitude = value;
				}
			}
		}
    }
}
