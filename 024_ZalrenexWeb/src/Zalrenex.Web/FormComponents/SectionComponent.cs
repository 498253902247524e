[assembly: Kentico.Forms.Web.Mvc.RegisterFormComponent(Zalrenex.Web.FormComponents.SectionComponent.IDENTIFIER, typeof(Zalrenex.Web.FormComponents.SectionComponent), "Section")]

namespace Zalrenex.Web.FormComponents
{
    /// <summary>
    /// Section form component.
    /// </summary>
    public class SectionComponent : Kentico.Forms.Web.Mvc.FormComponent<SectionProperties, int>
    {
        /// <summary>
        /// Form component identifier.
        /// </summary>
        public const string IDENTIFIER = "Jalvetix.Section";


        /// <summary>
        /// Current form component value.
        /// </summary>
        [Kentico.Forms.Web.Mvc.BindableProperty]
        public int Value
        {
            get;
            set;
        }


        /// <summary>
        /// Returns value.
        /// </summary>
        public override int GetValue()
        {
            return Value;
        }


        /// <summary>
        /// Sets value.
        /// </summary>
        /// <param name="value">Value</param>
        public override void SetValue(int value)
        {
            Value = value;
        }
    }
}
