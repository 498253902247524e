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
    /// Represents a content item of type FooterSocialContainer.
    /// </summary>
    public class FooterSocialContainer : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.FooterSocialContainer";

        
        private readonly FooterSocialContainerFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// FooterSocialContainer ID.
        /// </summary>
        [DatabaseIDField]
        public int FooterSocialContainerID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("FooterSocialContainerID"), 0);
            }
            set
            {
				SetValue("FooterSocialContainerID", value);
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
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="FooterSocialContainerFields" /> class.
        /// </summary>
        [RegisterProperty]
        public FooterSocialContainerFields Fields
        {
            get
            {
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="FooterSocialContainer" /> class.
        /// </summary>
        public FooterSocialContainer() : base(CLASS_NAME)
        {
            mFields = new FooterSocialContainerFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.FooterSocialContainer" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class FooterSocialContainerFields : AbstractHierarchicalObject<FooterSocialContainerFields>
        {
            #region "Variables"

            private readonly FooterSocialContainer mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="FooterSocialContainerFields" /> class with the specified instance.
            /// </summary>
            public FooterSocialContainerFields(FooterSocialContainer instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// FooterSocialContainer ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.FooterSocialContainerID;
                }
                set
                {
                    mInstance.FooterSocialContainerID = value;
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
