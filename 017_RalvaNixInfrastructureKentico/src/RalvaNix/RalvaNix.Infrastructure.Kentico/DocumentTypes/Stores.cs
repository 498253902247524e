/*
 * Maps the Dorbebex.Stores page type onto a typed TreeNode subclass. Each property reads a column
 * through GetValue with a ValidationHelper fallback and writes it back through SetValue. The map
 * columns fall back to fixed non-zero numbers rather than 0, so an empty column still yields
 * usable values. The nested StoresFields view forwards every property to the node, and it drops
 * the "1" suffix that three node properties carry. The constructor creates that view once and
 * passes it the node.
 */
using System;

using CMS;
using CMS.Base;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.DocumentEngine.Internal;
using CMS.DataEngine;
using System.Data;
using CMS.DocumentEngine.Types.Dorbebex;

[assembly: RegisterDocumentType(Stores.CLASS_NAME, typeof(Stores))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
	/// <summary>
	/// Represents a content item of type Stores.
	/// </summary>
	public partial class Stores : TreeNode
	{
		#region "Constants and variables"

		/// <summary>
		/// The name of the data class.
		/// </summary>
		public const string CLASS_NAME = "Dorbebex.Stores";


		/// <summary>
		/// Assigned once in the constructor and never replaced; the wrapper reads and writes
		/// through this node, not through copies.
		/// </summary>
		private readonly StoresFields mFields;

		#endregion

		#region "Properties"

		/// <summary>
		/// StoresID.
		/// </summary>
		[DatabaseIDField]
		public int StoresID
		{
			get
			{
				// A null or unconvertible ID gives 0, so callers cannot tell it from a stored 0.
				return ValidationHelper.GetInteger(GetValue("StoresID"), 0);
			}
			set
			{
				SetValue("StoresID", value);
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
				// Title falls back to the empty string, never null.
				return ValidationHelper.GetString(GetValue("Title"), @"");
			}
			set
			{
				SetValue("Title", value);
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
				// A missing or unconvertible latitude is replaced by the constant in the second
				// argument, not by 0. Callers cannot tell that fallback from a stored value equal
				// to it.
				return ValidationHelper.GetDouble(GetValue("Latitude"), 50.8503396);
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
				// Same rule as Latitude: an empty column yields the fixed constant shown, so the
				// pair always forms a coordinate.
				return ValidationHelper.GetDouble(GetValue("Longitude"), 4.3517103);
			}
			set
			{
				SetValue("Longitude", value);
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
				// Zoom falls back to 13 when the column is empty or not an integer. No range check
				// is applied on read or write.
				return ValidationHelper.GetInteger(GetValue("Zoom"), 13);
			}
			set
			{
				SetValue("Zoom", value);
			}
		}


		/// <summary>
		/// DocumentPageTitle.
		/// </summary>
		[DatabaseField]
		public string DocumentPageTitle1
		{
			get
			{
				// The suffixed property maps to the DocumentPageTitle column, and the wrapper
				// exposes it as DocumentPageTitle.
				return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
			}
			set
			{
				SetValue("DocumentPageTitle", value);
			}
		}


		/// <summary>
		/// DocumentPageDescription.
		/// </summary>
		[DatabaseField]
		public string DocumentPageDescription1
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentPageDescription"), @"");
			}
			set
			{
				SetValue("DocumentPageDescription", value);
			}
		}


		/// <summary>
		/// UseCustomUrlPath.
		/// </summary>
		[DatabaseField]
		public bool UseCustomUrlPath
		{
			get
			{
				// UseCustomUrlPath is false unless the column converts to true.
				return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
			}
			set
			{
				SetValue("UseCustomUrlPath", value);
			}
		}


		/// <summary>
		/// DocumentAlias.
		/// </summary>
		[DatabaseField]
		public string DocumentAlias
		{
			get
			{
				return ValidationHelper.GetString(GetValue("DocumentAlias"), @"");
			}
			set
			{
				SetValue("DocumentAlias", value);
			}
		}


		/// <summary>
		/// DocumentUrlPath.
		/// </summary>
		[DatabaseField]
		public string DocumentUrlPath1
		{
			get
			{
				// DocumentUrlPath1 maps to the DocumentUrlPath column; keep the string as is if
				// either property name changes.
				return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
			}
			set
			{
				SetValue("DocumentUrlPath", value);
			}
		}

		#endregion


        #region "Field group properties"

        /// <summary>
        /// Stores document fields.
        /// </summary>
        [RegisterProperty]
        public StoresFields Fields => mFields;


        /// <summary>
        /// Represents document fields of Stores document.
        /// </summary>
        [RegisterAllProperties]
        public partial class StoresFields : AbstractHierarchicalObject<StoresFields> 
        {
            /// <summary>
            /// The content item of type Stores that is a target of the extended API.
            /// </summary>
            private readonly Stores mInstance;


            #region "Constructors"

            /// <summary>
			/// Initializes a new instance of the StoresFields class.
			/// </summary>
            /// <param name="instance">Object instance.</param>
			public StoresFields(Stores instance)
			{
                // Only the reference is kept, with no null check, so a wrapper built with null
                // fails when first used.
                mInstance = instance;
			}

            #endregion


            #region "Field properties"

            /// <summary>
            /// StoresID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.StoresID;
                }
                set
                {
                    mInstance.StoresID = value;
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
            /// Latitude.
            /// </summary>
            public double Latitude
            {
                get
                {
                    // Forwarding keeps the node's fallbacks: reading through the wrapper on an
                    // empty column yields the same constants as the node getters.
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
            /// Zoom.
            /// </summary>
            public int Zoom
            {
                get
                {
                    // Returns the node's Zoom, including its fallback of 13.
                    return mInstance.Zoom;
                }
                set
                {
                    mInstance.Zoom = value;
                }
            }


            /// <summary>
            /// DocumentPageTitle.
            /// </summary>
            public string DocumentPageTitle
            {
                get
                {
                    // Forwards to DocumentPageTitle1, so both names share the DocumentPageTitle
                    // column.
                    return mInstance.DocumentPageTitle1;
                }
                set
                {
                    mInstance.DocumentPageTitle1 = value;
                }
            }


            /// <summary>
            /// DocumentPageDescription.
            /// </summary>
            public string DocumentPageDescription
            {
                get
                {
                    return mInstance.DocumentPageDescription1;
                }
                set
                {
                    mInstance.DocumentPageDescription1 = value;
                }
            }


            /// <summary>
            /// UseCustomUrlPath.
            /// </summary>
            public bool UseCustomUrlPath
            {
                get
                {
                    return mInstance.UseCustomUrlPath;
                }
                set
                {
                    mInstance.UseCustomUrlPath = value;
                }
            }


            /// <summary>
            /// DocumentAlias.
            /// </summary>
            public string DocumentAlias
            {
                get
                {
                    return mInstance.DocumentAlias;
                }
                set
                {
                    mInstance.DocumentAlias = value;
                }
            }


            /// <summary>
            /// DocumentUrlPath.
            /// </summary>
            public string DocumentUrlPath
            {
                get
                {
                    // Forwards to DocumentUrlPath1, which reads the DocumentUrlPath column.
                    return mInstance.DocumentUrlPath1;
                }
                set
                {
                    mInstance.DocumentUrlPath1 = value;
                }
            }

            #endregion
        }

        #endregion


		#region "Constructors"

		/// <summary>
		/// Initializes a new instance of the Stores class.
		/// </summary>
		public Stores() : base(CLASS_NAME)
		{
			// Runs after base(CLASS_NAME) has completed; the readonly field must be assigned here,
			// and the wrapper only stores this for later use.
			mFields = new StoresFields(this);
		}

		#endregion
    }
}
