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
    /// Represents a content item of type FooterNavigationContainerRight.
    /// </summary>
    public class FooterNavigationContainerRight : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.FooterNavigationContainerRight";

        
        private readonly FooterNavigationContainerRightFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// FooterNavigationContainerRight ID.
        /// </summary>
        [DatabaseIDField]
        public int FooterNavigationContainerRightID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("FooterNavigationContainerRightID"), 0);
            }
            set
            {
				SetValue("FooterNavigationContainerRightID", value);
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
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="FooterNavigationContainerRightFields" /> class.
        /// </summary>
        [RegisterProperty]
        public FooterNavigationContainerRightFields Fields
        {
            get
            {
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterNavigationContainerRight" /> class.
        /// </summary>
        public FooterNavigationContainerRight() : base(CLASS_NAME)
        {
            mFields = new FooterNavigationContainerRightFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.FooterNavigationContainerRight" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class FooterNavigationContainerRightFields : AbstractHierarchicalObject<FooterNavigationContainerRightFields>
        {
            #region "Variables"

            private readonly FooterNavigationContainerRight mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="FooterNavigationContainerRightFields" /> class with the specified instance.
            /// </summary>
            public FooterNavigationContainerRightFields(FooterNavigationContainerRight instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// FooterNavigationContainerRight ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FooterNavigationContainerRightID;
                }
                set
                {
                    mInstance.FooterNavigationContainerRightID = value;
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
