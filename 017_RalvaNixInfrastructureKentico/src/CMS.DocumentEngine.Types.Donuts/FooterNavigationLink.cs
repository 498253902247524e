using CMS;
using CMS.Helpers;
using CMS.DocumentEngine;
using CMS.DocumentEngine.Types;
using CMS.DataEngine;
using CMS.Base;
using CMS.Base.Internal;






namespace CMS.DocumentEngine.Types.Donuts
{
    /// <summary>
    /// Represents a content item of type FooterNavigationLink.
    /// </summary>
    public class FooterNavigationLink : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.FooterNavigationLink";

        
        private readonly FooterNavigationLinkFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// FooterNavigationLink ID.
        /// </summary>
        [DatabaseIDField]
        public int FooterNavigationLinkID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("FooterNavigationLinkID"), 0);
            }
            set
            {
				SetValue("FooterNavigationLinkID", value);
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
        /// Url.
        /// </summary>
        [DatabaseField]
        public string Url
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Url"), @"");
            }
            set
            {
                SetValue("Url", value);
            }
        }
        


        /// <summary>
        /// Gets an object representing collection of the specific fields of the current document.
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="FooterNavigationLinkFields" /> class.
        /// </summary>
        [RegisterProperty]
        public FooterNavigationLinkFields Fields
        {
            get
            {
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterNavigationLink" /> class.
        /// </summary>
        public FooterNavigationLink() : base(CLASS_NAME)
        {
            mFields = new FooterNavigationLinkFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.FooterNavigationLink" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class FooterNavigationLinkFields : AbstractHierarchicalObject<FooterNavigationLinkFields>
        {
            #region "Variables"

            private readonly FooterNavigationLink mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="FooterNavigationLinkFields" /> class with the specified instance.
            /// </summary>
            public FooterNavigationLinkFields(FooterNavigationLink instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// FooterNavigationLink ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FooterNavigationLinkID;
                }
                set
                {
                    mInstance.FooterNavigationLinkID = value;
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
            
            #endregion
        }
        #endregion

    }
}
