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
    /// Represents a content item of type LanguageSwitcherItem.
    /// </summary>
    public class LanguageSwitcherItem : TreeNode
    {        
        #region "Constants and variables"

        /// <summary>
        /// The name of the data class.
        /// </summary>
        public const string CLASS_NAME = "Donuts.LanguageSwitcherItem";

        
        private readonly LanguageSwitcherItemFields mFields;

        #endregion


        #region "Properties"
        
        /// <summary>
        /// LanguageSwitcherItem ID.
        /// </summary>
        [DatabaseIDField]
        public int LanguageSwitcherItemID
        {
            get
            {
                return ValidationHelper.GetInteger(GetValue("LanguageSwitcherItemID"), 0);
            }
            set
            {
				SetValue("LanguageSwitcherItemID", value);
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
        /// ContentCulture.
        /// </summary>
        [DatabaseField]
        public string ContentCulture
        {
            get
            {
                return ValidationHelper.GetString(GetValue("ContentCulture"), @"");
            }
            set
            {
                SetValue("ContentCulture", value);
            }
        }
        

        /// <summary>
        /// Flag.
        /// </summary>
        [DatabaseField]
        public string Flag
        {
            get
            {
                return ValidationHelper.GetString(GetValue("Flag"), @"");
            }
            set
            {
                SetValue("Flag", value);
            }
        }
        

        /// <summary>
        /// GTM Code.
        /// </summary>
        [DatabaseField]
        public string GtmCode
        {
            get
            {
                return ValidationHelper.GetString(GetValue("GtmCode"), @"");
            }
            set
            {
                SetValue("GtmCode", value);
            }
        }
        


        /// <summary>
        /// Gets an object representing collection of the specific fields of the current document.
        /// Use this object for accessing field values by their code name, allowed values are listed in the description of the <see cref="LanguageSwitcherItemFields" /> class.
        /// </summary>
        [RegisterProperty]
        public LanguageSwitcherItemFields Fields
        {
            get
            {
                return mFields; 
            }
        }

        #endregion


        #region "Constructors"

        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageSwitcherItem" /> class.
        /// </summary>
        public LanguageSwitcherItem() : base(CLASS_NAME)
        {
            mFields = new LanguageSwitcherItemFields(this);
        }

        #endregion

        #region "Field access subclass"

        /// <summary>
        /// Represents collection of the specific fields of the <see cref="T:CMS.DocumentEngine.Types.Donuts.LanguageSwitcherItem" /> class.
        /// </summary>
        [RegisterAllProperties]
        public class LanguageSwitcherItemFields : AbstractHierarchicalObject<LanguageSwitcherItemFields>
        {
            #region "Variables"

            private readonly LanguageSwitcherItem mInstance;

            #endregion


            #region "Constructors"

            /// <summary>
            /// Initializes a new instance of the <see cref="LanguageSwitcherItemFields" /> class with the specified instance.
            /// </summary>
            public LanguageSwitcherItemFields(LanguageSwitcherItem instance)
            {
                mInstance = instance;
            }

            #endregion


            #region "Properties"
            
            /// <summary>
            /// LanguageSwitcherItem ID.
            /// </summary>
            public int ID
            {
                get
                {
                    return mInstance.LanguageSwitcherItemID;
                }
                set
                {
                    mInstance.LanguageSwitcherItemID = value;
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
            /// ContentCulture.
            /// </summary>
            public string ContentCulture
            {
                get
                {
                    return mInstance.ContentCulture;
                }
                set
                {
                    mInstance.ContentCulture = value;
                }
            }
            

            /// <summary>
            /// Flag.
            /// </summary>
            public string Flag
            {
                get
                {
                    return mInstance.Flag;
                }
                set
                {
                    mInstance.Flag = value;
                }
            }
            

            /// <summary>
            /// GTM Code.
            /// </summary>
            public string GtmCode
            {
                get
                {
                    return mInstance.GtmCode;
                }
                set
                {
                    mInstance.GtmCode = value;
                }
            }
            
            #endregion
        }
        #endregion

    }
}
