/*
 * Validates a reCAPTCHA token and reports the outcome as a bool.
 */
namespace RalvaNix.Domain.Abstractions.Providers
{
    public interface IReCaptchaProvider
    {
        bool ValidateReCaptchaToken(string reCaptchaToken);
    }
}
