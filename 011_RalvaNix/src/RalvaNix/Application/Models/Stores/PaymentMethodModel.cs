/*
 * Pairs a payment method name with an icon string.
 */
namespace RalvaNix.Application.Models.Stores
{
    public class PaymentMethodModel
    {
        public string Method { get; set; }

        public string Icon { get; set; }
    }
}
