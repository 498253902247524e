/*
 * Checks a reCAPTCHA token against a remote verification endpoint and exposes the public site key,
 * both taken from the per-site options built by the module. ValidateReCaptchaToken hands the
 * configured URL and secret to a helper that posts them with the token as a form, parses the JSON
 * reply into ReCaptchaResponse and returns its Success flag. Exceptions from the request or
 * parsing are logged and become false, so callers only ever get a bool.
 */
using System;
using System.IO;
using System.Net;
using RalvaNix.Domain.Abstractions.Providers;
using RalvaNix.Infrastructure.ReCaptcha.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace RalvaNix.Infrastructure.ReCaptcha
{
    /// <inheritdoc />
    public class ReCaptchaProvider : IReCaptchaProvider
    {
        private readonly ILogger<ReCaptchaProvider> logger;
        private readonly ReCaptchaProviderOptions settings;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="settings"></param>
        public ReCaptchaProvider(ILogger<ReCaptchaProvider> logger, ReCaptchaProviderOptions settings)
        {
            this.logger = logger;
            this.settings = settings;
        }

        /// <inheritdoc />
        public string GetReCaptchaSiteKey()
        {
            return this.settings.ApiSiteKey;
        }

        /// <inheritdoc />
        public bool ValidateReCaptchaToken(string reCaptchaToken)
        {
            return ValidateReCaptchaTokenInternal(this.settings.ApiUrl, this.settings.ApiSecret, reCaptchaToken);
        }

        /// <summary>
        /// A null secret or token is sent as an empty value, and percent-escaping keeps characters
        /// such as '&amp;' or '=' in the token from splitting into extra form fields.
        /// </summary>
        private bool ValidateReCaptchaTokenInternal(string apiUrl, string apiSecret, string reCaptchaToken)
        {
            try
            {
                // build the request
                var myReq = WebRequest.Create(apiUrl);

                // Build the post data.
                var postParams = "secret=" + Uri.EscapeDataString(apiSecret ?? string.Empty) + "&response=" + Uri.EscapeDataString(reCaptchaToken ?? string.Empty);

                myReq.Method = "POST";

                // Set the ContentType property of the WebRequest.
                myReq.ContentType = "application/x-www-form-urlencoded";

                // Set the ContentLength property of the WebRequest.
                myReq.ContentLength = postParams.Length;

                //Write the data to a request stream
                StreamWriter writeSw = new StreamWriter(myReq.GetRequestStream());
                writeSw.Write(postParams);
                // Closing the writer flushes the form body into the request stream before the
                // response is requested.
                writeSw.Close();

                // Get the response.
                var response = myReq.GetResponse();
                var readSw = new StreamReader(response.GetResponseStream());
                var responsestring = readSw.ReadToEnd();
                response.Close();

                var validated = JsonConvert.DeserializeObject<ReCaptchaResponse>(responsestring);

                // A non-success HTTP status makes GetResponse throw, and a body that deserializes
                // to null fails here; both end in the catch and return false.
                return validated.Success;
            }
            catch (Exception exception)
            {
                this.logger.LogError(exception, exception.Message);

                return false;
            }
        }
    }
}
