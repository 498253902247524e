/*
 * Typed accessors for the franchise form. Each one finds its field through GetField by the
 * FranchiseFormItem property name, searching again on every access and yielding null when no field
 * matches. DescriptionField avoids a clash with the Description string on Form.
 */
namespace RalvaNix.Domain.Forms
{
    public class FranchiseForm : Form
    {
        public FormField FirstName => GetField(nameof(FranchiseFormItem.FirstName));

        public FormField LastName => GetField(nameof(FranchiseFormItem.LastName));

        public FormField Email => GetField(nameof(FranchiseFormItem.Email));

        public FormField Birthday => GetField(nameof(FranchiseFormItem.Birthday));
        
        public FormField Subject => GetField(nameof(FranchiseFormItem.Subject));        

        public FormField DescriptionField => GetField(nameof(FranchiseFormItem.Description));

        public FormField IsAgreed => GetField(nameof(FranchiseFormItem.IsAgreed));

        public FormField IsMarketingAgreed => GetField(nameof(FranchiseFormItem.IsMarketingAgreed));
    }
}
