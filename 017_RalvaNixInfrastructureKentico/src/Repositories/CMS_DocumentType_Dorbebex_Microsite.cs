using System;
using System.Data;

using CMS;
using CMS.DataEngine;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types.Dorbebex;
using CMS.Helpers;

[assembly: RegisterDocumentType(Microsite.CLASS_NAME, typeof(Microsite))]

namespace CMS.DocumentEngine.Types.Dorbebex
{
    /// <summary>
    /// Represents a content item of type Microsite.
    /// </summary>	
    [Serializable]
    public partial class Microsite : TreeNode
    {
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Dorbebex.Microsite";
        

        /// <summary>
        /// Field representing the instance on which the things from fluent API are invoked.
        /// </summary>
        readonly MicrositeFields mFields;

        #endregion


        #region "Properties"

        /// <summary>
        /// Gets or sets the value of the 'MicrositeID' field.
        /// </summary>
        [DatabaseIDField]
        public int MicrositeID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("MicrositeID"), 0);
            }
            set
            {
                SetValue("MicrositeID", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Title' field.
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
        /// Gets or sets the value of the 'RelatedStoresTitle' field.
        /// </summary>
        [DatabaseField]
        public string RelatedStoresTitle
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("RelatedStoresTitle"), @"");
            }
            set
            {
                SetValue("RelatedStoresTitle", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Latitude' field.
        /// </summary>
        [DatabaseField]
        public double Latitude
        {
            get 
            {
                return ValidationHelper.GetDouble(GetValue("Latitude"), 50.8503396);
            }
            set
            {
                SetValue("Latitude", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Longitude' field.
        /// </summary>
        [DatabaseField]
        public double Longitude
        {
            get 
            {
                return ValidationHelper.GetDouble(GetValue("Longitude"), 4.3517103);
            }
            set
            {
                SetValue("Longitude", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'Zoom' field.
        /// </summary>
        [DatabaseField]
        public int Zoom
        {
            get 
            {
                return ValidationHelper.GetInteger(GetValue("Zoom"), 13);
            }
            set
            {
                SetValue("Zoom", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'RelatedStores' field.
        /// </summary>
        [DatabaseField]
        public int RelatedStores
        {
            get 
            {
                return ValidationHelper.GetInteger(GetValue("RelatedStores"), 0);
            }
            set
            {
                SetValue("RelatedStores", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'DocumentPageTitle' field.
        /// </summary>
        [DatabaseField]
        public string DocumentPageTitle1
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("DocumentPageTitle"), @"");
            }
            set
            {
                SetValue("DocumentPageTitle", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'DocumentPageDescription' field.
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
        /// Gets or sets the value of the 'UseCustomUrlPath' field.
        /// </summary>
        [DatabaseField]
        public bool UseCustomUrlPath
        {
            get 
            {
                return ValidationHelper.GetBoolean(GetValue("UseCustomUrlPath"), false);
            }
            set
            {
                SetValue("UseCustomUrlPath", value);
            }
        }
                

         /// <summary>
        /// Gets or sets the value of the 'DocumentAlias' field.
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
        /// Gets or sets the value of the 'DocumentUrlPath' field.
        /// </summary>
        [DatabaseField]
        public string DocumentUrlPath1
        {
            get 
            {
                return ValidationHelper.GetString(GetValue("DocumentUrlPath"), @"");
            }
            set
            {
                SetValue("DocumentUrlPath", value);
            }
        }


        /// <summary>
        /// Provides access to the fluent API and hence some advanced features and functions.
        /// </summary>
        [RegisterProperty]
        public MicrositeFields Fields => mFields;

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="Microsite"/> class.
        /// Preferred way to get a Microsite item is to use the MicrositeProvider.Get... methods.
        /// </summary>
        public Microsite()
            : base(CLASS_NAME)
        {
            mFields = new MicrositeFields(this);
        }

        #endregion


        /// <summary>
        /// Provides fluent API over the Microsite in order to allow for advanced features.
        /// </summary>
        [RegisterAllProperties]
        public partial class MicrositeFields : Base.AbstractHierarchicalObject<MicrositeFields>
        {
            /// <summary>
            /// The instance this object represents the fluent API for.
            /// </summary>
            readonly Microsite mInstance;
            

            #region "Constructors"
            
            /// <summary>
            /// Initializes a new instance of the <see cref="MicrositeFields"/> class
            /// that represents the fluent API for given Microsite.
            /// </summary>
            /// <param name="instance">The instance to build the fluent API for.</param>
            public MicrositeFields(Microsite instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"

            /// <summary>
            /// The MicrositeID. Identifier of the Microsite.
            /// </summary>
			public int ID
			{
				get
				{
					return mInstance.MicrositeID;
				}
				set
				{
					mInstance.MicrositeID = value;
				}
			}
            
            
            /// <summary>
            /// The Title.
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
            /// The RelatedStoresTitle.
            /// </summary>
			public string RelatedStoresTitle
			{
				get
				{
					return mInstance.RelatedStoresTitle;
				}
				set
				{
					mInstance.RelatedStoresTitle = value;
				}
			}
            
            
            /// <summary>
            /// The Latitude.
            /// </summary>
			public double Latitude
			{
				get
				{
					return mInstance.Latitude;
				}
				set
				{
					mInstance.Latitude = value;
				}
			}
            
            
            /// <summary>
            /// The Longitude.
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
            /// The Zoom.
            /// </summary>
			public int Zoom
			{
				get
				{
					return mInstance.Zoom;
				}
				set
				{
					mInstance.Zoom = value;
				}
			}
            
            
            /// <summary>
            /// The RelatedStores.
            /// </summary>
			public int RelatedStores
			{
				get
				{
					return mInstance.RelatedStores;
				}
				set
				{
					mInstance.RelatedStores = value;
				}
			}
            
            
            /// <summary>
            /// The DocumentPageTitle.
            /// </summary>
			public string DocumentPageTitle
			{
				get
				{
					return mInstance.DocumentPageTitle1;
				}
				set
				{
					mInstance.DocumentPageTitle1 = value;
				}
			}
            
            
            /// <summary>
            /// The DocumentPageDescription.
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
            /// The UseCustomUrlPath.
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
            /// The DocumentAlias.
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
            /// The DocumentUrlPath.
            /// </summary>
			public string DocumentUrlPath
			{
				get
				{
					return mInstance.DocumentUrlPath1;
				}
				set
				{
					mInstance.DocumentUrlPath1 = value;
				}
			}
            
            #endregion
        }
    }
}
