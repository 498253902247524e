/*
 * Hands a reCAPTCHA token straight to the injected provider and returns the provider's true or
 * false verdict unchanged, adding no checks or caching of its own.
 */
using Jalvetix.Common.Utils;
using RalvaNix.Domain.Abstractions.Providers;

namespace RalvaNix.Domain.Services.Forms
{
  public class ReCaptchaService
  {
    private readonly IReCaptchaProvider reCaptchaProvider;

    public ReCaptchaService(IReCaptchaProvider reCaptchaProvider)
    {
      this.reCaptchaProvider = reCaptchaProvider;
    }

    public bool ValidateReCaptchaToken(string reCaptchaToken)
    {
      return this.reCaptchaProvider.ValidateReCaptchaToken(reCaptchaToken);
    }
  }
}
