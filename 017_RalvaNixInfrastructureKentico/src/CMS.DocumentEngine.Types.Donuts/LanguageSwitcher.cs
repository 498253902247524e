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
    /// Represents a content item of type LanguageSwitcher.
    /// </summary>
    public class LanguageSwitcher : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.LanguageSwitcher";

        
        private readonly LanguageSwitcherFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// LanguageSwitcher ID.
        /// </summary>
        [DatabaseIDField]
        public int LanguageSwitcherID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("LanguageSwitcherID"), 0);
            }
            set
            {
				SetValue("LanguageSwitcherID", value);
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
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="LanguageSwitcherFields" /> class.
        /// </summary>
        [RegisterProperty]
        public LanguageSwitcherFields Fields
        {
            get
            {
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageSwitcher" /> class.
        /// </summary>
        public LanguageSwitcher() : base(CLASS_NAME)
        {
            mFields = new LanguageSwitcherFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.LanguageSwitcher" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class LanguageSwitcherFields : AbstractHierarchicalObject<LanguageSwitcherFields>
        {
            #region "Variables"

            private readonly LanguageSwitcher mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="LanguageSwitcherFields" /> class with the specified instance.
            /// </summary>
            public LanguageSwitcherFields(LanguageSwitcher instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// LanguageSwitcher ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.LanguageSwitcherID;
                }
                set
                {
                    mInstance.LanguageSwitcherID = value;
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
