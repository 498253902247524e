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
    /// Represents a content item of type FooterNavigationContainerLeft.
    /// </summary>
    public class FooterNavigationContainerLeft : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.FooterNavigationContainerLeft";

        
        private readonly FooterNavigationContainerLeftFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// FooterNavigationContainerLeft ID.
        /// </summary>
        [DatabaseIDField]
        public int FooterNavigationContainerLeftID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("FooterNavigationContainerLeftID"), 0);
            }
            set
            {
				SetValue("FooterNavigationContainerLeftID", value);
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
        /// Gets an object representing collection of the specific fields of the current document.
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="FooterNavigationContainerLeftFields" /> class.
        /// </summary>
        [RegisterProperty]
        public FooterNavigationContainerLeftFields Fields
        {
            get
            {
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterNavigationContainerLeft" /> class.
        /// </summary>
        public FooterNavigationContainerLeft() : base(CLASS_NAME)
        {
            mFields = new FooterNavigationContainerLeftFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.FooterNavigationContainerLeft" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class FooterNavigationContainerLeftFields : AbstractHierarchicalObject<FooterNavigationContainerLeftFields>
        {
            #region "Variables"

            private readonly FooterNavigationContainerLeft mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="FooterNavigationContainerLeftFields" /> class with the specified instance.
            /// </summary>
            public FooterNavigationContainerLeftFields(FooterNavigationContainerLeft instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// FooterNavigationContainerLeft ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FooterNavigationContainerLeftID;
                }
                set
                {
                    mInstance.FooterNavigationContainerLeftID = value;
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
            
            #endregion
        }
        #endregion

    }
}
