/*
 * Supplies the CLASS_NAME constant for three form item partial classes; the generated halves pass
 * it to RegisterObjectType and to the BizFormItem base constructor, tying each type to its form.
 */
namespace CMS.OnlineForms.Types
{
    public partial class BakerySolutionsContactFormItem : BizFormItem
    {
        /// <summary>
        /// The generated constructor hands this string to the base class.
        /// </summary>
        public const string CLASS_NAME = "BizForm.BakerySolutionsContactForm";
    }
}
                    
namespace CMS.OnlineForms.Types
{
    public partial class RalvaNixContactFormItem : BizFormItem
    {
        public const string CLASS_NAME = "bizform.RalvaNixContactForm";
    }
}
                    
namespace CMS.OnlineForms.Types
{
    public partial class ZalrenexContactFormItem : BizFormItem
    {
        public const string CLASS_NAME = "BizForm.ZalrenexContactForm";
    }
}
