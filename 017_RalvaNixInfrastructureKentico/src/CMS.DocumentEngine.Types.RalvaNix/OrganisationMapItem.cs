using System;
using System.Data;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DataEngine;
using CMS.DocumentEngine.Types.RalvaNix;



[assembly: RegisterDocumentType(OrganisationMapItem.CLASS_NAME, typeof(OrganisationMapItem))]

namespace CMS.DocumentEngine.Types.RalvaNix
{
    /// <summary>
    /// OrganisationMapItem document type.
    /// </summary>
    public class OrganisationMapItem : TreeNode
    {
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "RalvaNix.OrganisationMapItem";

			
		/// <summary>
		/// Readonly and created in the constructor, so Fields never returns a different wrapper for
		/// the same node.
		/// </summary>
		private readonly OrganisationMapItemFields mFields;

		#endregion


        #region "Properties"

		/// <summary>
		/// OrganisationMapItemID.
		/// </summary>
		[DatabaseIDField]
		public int OrganisationMapItemID
		{
			get
			{
				// Reads 0 when no ID is stored.
				return ValidationHelper.GetInteger(GetValue("OrganisationMapItemID"), 0);
			}
			set
			{
				SetValue("OrganisationMapItemID", value);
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
		/// Type.
		/// </summary>
		[DatabaseField]
		public string Type
		{
			get
			{
				// Free text with no fixed set of values in this class. An unset type reads as "".
				return ValidationHelper.GetString(GetValue("Type"), @"");
			}
			set
			{
				SetValue("Type", value);
			}
		}
		

		/// <summary>
		/// Latitude.
		/// </summary>
		[DatabaseField]
		public double Latitude
		{
			get
			{
				// An empty or unconvertible latitude reads as 0, which is also a real coordinate.
				// A point with both values missing therefore lands at (0, 0) rather than being
				// left off.
				return ValidationHelper.GetDouble(GetValue("Latitude"), 0);
			}
			set
			{
				SetValue("Latitude", value);
			}
		}
		

		/// <summary>
		/// Longitude.
		/// </summary>
		[DatabaseField]
		public double Longitude
		{
			get
			{
				// Same fallback as Latitude: 0 when unset.
				return ValidationHelper.GetDouble(GetValue("Longitude"), 0);
			}
			set
			{
				SetValue("Longitude", value);
			}
		}
		

		/// <summary>
		/// Name.
		/// </summary>
		[DatabaseField]
		public string Name
		{
			get
			{
				// Every string column on this type reads as "" rather than null when empty, so
				// checks should test for empty strings.
				return ValidationHelper.GetString(GetValue("Name"), @"");
			}
			set
			{
				SetValue("Name", value);
			}
		}
		

		/// <summary>
		/// Division.
		/// </summary>
		[DatabaseField]
		public string Division
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Division"), @"");
			}
			set
			{
				SetValue("Division", value);
			}
		}
		

		/// <summary>
		/// Phone.
		/// </summary>
		[DatabaseField]
		public string Phone
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Phone"), @"");
			}
			set
			{
				SetValue("Phone", value);
			}
		}
		

		/// <summary>
		/// Email.
		/// </summary>
		[DatabaseField]
		public string Email
		{
			get
			{
				// Any text is accepted. This class does not check the format of the email, phone
				// or post code.
				return ValidationHelper.GetString(GetValue("Email"), @"");
			}
			set
			{
				SetValue("Email", value);
			}
		}
		

		/// <summary>
		/// Street.
		/// </summary>
		[DatabaseField]
		public string Street
		{
			get
			{
				return ValidationHelper.GetString(GetValue("Street"), @"");
			}
			set
			{
				SetValue("Street", value);
			}
		}
		

		/// <summary>
		/// City.
		/// </summary>
		[DatabaseField]
		public string City
		{
			get
			{
				return ValidationHelper.GetString(GetValue("City"), @"");
			}
			set
			{
				SetValue("City", value);
			}
		}
		

		/// <summary>
		/// PostCode.
		/// </summary>
		[DatabaseField]
		public string PostCode
		{
			get
			{
				// As a string, a value such as "0123" keeps its leading zero and may contain
				// letters.
				return ValidationHelper.GetString(GetValue("PostCode"), @"");
			}
			set
			{
				SetValue("PostCode", value);
			}
		}


        /// <summary>
        /// Provides quick access to document fields based on their column names. For DataRow of the same name, use <see cref="TreeNode.DataRow" />. Not available for custom queries without explicit definition of returned columns.
        /// </summary>
        [RegisterProperty]
        public OrganisationMapItemFields Fields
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
        public OrganisationMapItem() : base(CLASS_NAME)
        {
			// mFields is readonly, so the wrapper can only be created here. It holds a reference
			// to this node, not a copy of its values.
			mFields = new OrganisationMapItemFields(this);
        }

        #endregion


		/// <summary>
		/// Provides quick access to fields of the TreeNode instance using their column names.
		/// </summary>
		[RegisterAllProperties]
		public class OrganisationMapItemFields : AbstractHierarchicalObject<OrganisationMapItemFields>
		{
			private readonly OrganisationMapItem mInstance;

			/// <summary>
			/// Initializes a new instance of the <see cref="OrganisationMapItemFields" /> class used to provide quick access to document fields based on their column names of the given instance.
			/// </summary>
			/// <param name="instance">Document instance</param>
			public OrganisationMapItemFields(OrganisationMapItem instance)
			{
				mInstance = instance;
			}

					
			/// <summary>
			/// OrganisationMapItemID.
			/// </summary>
			public int ID
			{
				get
				{
					// Forwards to OrganisationMapItemID, exposed on Fields under the shorter name
					// ID.
					return mInstance.OrganisationMapItemID;
				}
				set
				{
					mInstance.OrganisationMapItemID = value;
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
			/// Type.
			/// </summary>
			public string Type
			{
				get
				{
					return mInstance.Type;
				}
				set
				{
					mInstance.Type = value;
				}
			}
			
			
			/// <summary>
			/// Latitude.
			/// </summary>
			public double Latitude
			{
				get
				{
					// Forwards to the node, so the 0 fallback for a missing coordinate applies
					// here too.
					return mInstance.Latitude;
				}
				set
				{
					mInstance.Latitude = value;
				}
			}
			
			
			/// <summary>
			/// Longitude.
			/// </summary>
			public double Longitude
			{
				get
				{
					return mInstance.Longitude;
				}
				set
				{
					mInstance.Longitude = value;
				}
			}
			
			
			/// <summary>
			/// Name.
			/// </summary>
			public string Name
			{
				get
				{
					return mInstance.Name;
				}
				set
				{
					mInstance.Name = value;
				}
			}
			
			
			/// <summary>
			/// Division.
			/// </summary>
			public string Division
			{
				get
				{
					return mInstance.Division;
				}
				set
				{
					mInstance.Division = value;
				}
			}
			
			
			/// <summary>
			/// Phone.
			/// </summary>
			public string Phone
			{
				get
				{
					return mInstance.Phone;
				}
				set
				{
					mInstance.Phone = value;
				}
			}
			
			
			/// <summary>
			/// Email.
			/// </summary>
			public string Email
			{
				get
				{
					return mInstance.Email;
				}
				set
				{
					mInstance.Email = value;
				}
			}
			
			
			/// <summary>
			/// Street.
			/// </summary>
			public string Street
			{
				get
				{
					return mInstance.Street;
				}
				set
				{
					mInstance.Street = value;
				}
			}
			
			
			/// <summary>
			/// City.
			/// </summary>
			public string City
			{
				get
				{
					return mInstance.City;
				}
				set
				{
					mInstance.City = value;
				}
			}
			
			
			/// <summary>
			/// PostCode.
			/// </summary>
			public string PostCode
			{
				get
				{
					return mInstance.PostCode;
				}
				set
				{
					mInstance.PostCode = value;
				}
			}
		}
    }
}
