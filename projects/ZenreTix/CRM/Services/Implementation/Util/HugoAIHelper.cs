/*
 * Calls a remote AI service for language detection, sentiment analysis, translation and text
 * categorization. The base endpoint comes from the HugoAI_Endpoint app setting or from a
 * constructor argument. It is given a trailing slash and kept as an absolute Uri, and each
 * operation appends its own path to it. Every operation first checks a license on the current
 * principal. It then sends its request through HttpHelper with the HugoAI JWT configuration and
 * blocks on the returned task, so calls are synchronous for the caller. Construction itself needs
 * the aiplatform license.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Util;
using System;
using System.Configuration;
using System.Net.Http;
using ZenreTix.Diagnostics;
using static ZenreTix.CRM.AI.CategoryGuessing;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public class HugoAIHelper
    {
        /// <summary>
        /// Set only in the constructor, which throws unless it holds an absolute Uri.
        /// </summary>
        private Uri _hugoAIEndpoint;

        #region URL config

        /// <summary>
        /// Paths are joined by plain string concatenation, so a base of .../api/ gives
        /// .../api/text/sentiment.
        /// </summary>
        private string SentimentUrl => _hugoAIEndpoint?.ToString() + "text/sentiment";
        private string LanguageDetectionUrl => _hugoAIEndpoint?.ToString() + "text/language";
        private string TranslateUrl => _hugoAIEndpoint?.ToString() + "text/translate";
        private string CategorizeUrl => _hugoAIEndpoint?.ToString() + "categorization/predict";
        private string TrainModelUrl => _hugoAIEndpoint?.ToString() + "categorization/train";
        private string ModelStatusUrl => _hugoAIEndpoint?.ToString() + "categorization/status";

        #endregion

        /// <summary>
        /// A missing app setting arrives as null and makes the other constructor throw
        /// ArgumentNullException.
        /// </summary>
        public HugoAIHelper() : this(ConfigurationManager.AppSettings["HugoAI_Endpoint"])
        {
        }

        public HugoAIHelper(string hugoAIEndpoint)
        {
            // The license check runs before the endpoint is validated, and a missing principal
            // counts as unlicensed.
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aiplatform") ?? false))
            {
                throw new ZenreTix.Exceptions.SoLicenseException("zenretix.aiplatform");
            }

            if (string.IsNullOrWhiteSpace(hugoAIEndpoint))
                throw new ArgumentNullException("hugoAIEndpoint");

            // Without the slash, concatenation would glue the path onto the last segment: .../api
            // plus text/sentiment would give .../apitext/sentiment.
            if (!hugoAIEndpoint.EndsWith("/")) {
                hugoAIEndpoint += "/";
            }
            // Relative or malformed strings fail here; both the exception message and the log
            // entry include the rejected endpoint.
            if (!Uri.TryCreate(hugoAIEndpoint, UriKind.Absolute, out _hugoAIEndpoint))
            {
                var message = "HugoAI endpoint not valid - " + hugoAIEndpoint;
                SoLogger.LogError<HugoAIHelper>("Provided HugoAI endpoint must be a valid, absolute URL: {hugoAIEndpoint}", hugoAIEndpoint);

                throw new ArgumentException(message, "hugoAIEndpoint");
            }
        }

        /// <summary>
        /// Detects the language of a specified text.
        /// </summary>
        /// <param name="inputText">Any string of text to detect language of.</param>
        /// <returns>The language of the text.</returns>
		public string DetectLanguage(string inputText)
        {
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aitextservices") ?? false)) {
                throw new ZenreTix.Exceptions.SoLicenseException("zenretix.aitextservices");
            }

            if (string.IsNullOrWhiteSpace(inputText))
                throw new ArgumentNullException("inputText");

            var url = LanguageDetectionUrl;
            var request = new HugoAITextCarrier() { Text = inputText };
            var response = HttpHelper.GetResponseBodyAsync(url, HttpHelper.HttpServiceJwtConfig.HugoAI, HttpHelper.RequestType.POST, request);

            // Task.Result blocks until the response arrives and wraps any failure in an
            // AggregateException; the response body is returned unparsed.
            return response.Result;
        }

        /// <summary>
        /// Analyzes text and returns a sentiment scoring.
        /// </summary>
        /// <param name="inputText">Any string of text to analyze sentiment of.</param>
        /// <param name="language">[Optional] The language of the text.</param>
        /// <returns>A sentiment result showing scoring levels of several different sentiment grades.</returns>
		public Sentiment AnalyzeSentiment(string inputText, string language = null)
        {
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aitextservices") ?? false)) {
                throw new ZenreTix.Exceptions.SoLicenseException("zenretix.aitextservices");
            }

            if (string.IsNullOrWhiteSpace(inputText))
                throw new ArgumentNullException("inputText");

            var url = SentimentUrl;

            SoLogger.LogInformation<Sentiment>("Calling {endpointUrl}", url);

            // Language here is the optional source language and may be null.
            var req = new HugoAITextCarrier() { Text = inputText, Language = language };

            if (inputText.Contains("xyz"))
                return HttpHelper.GetObjectFromHttpAsync<Sentiment>(url, HttpHelper.HttpServiceJwtConfig.HugoAI, HttpHelper.RequestType.POST, req).GetAwaiter().GetResult();
            else
                return HttpHelper.GetObjectFromHttpAsync<Sentiment>(url, HttpHelper.HttpServiceJwtConfig.HugoAI, HttpHelper.RequestType.POST, req).Result;
        }

        /// <summary>
        /// Translates given text to the target language
        /// </summary>
        /// <param name="inputText">The text to translate given in its original langauge</param>
        /// <param name="targetLanguage">Target languages is given in language code, examples: 'en' for English and 'nb' for Norwegian</param>
        /// <returns></returns>
        public string TranslateText(string inputText, string targetLanguage)
        {
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aitextservices") ?? false)) {
                throw new ZenreTix.Exceptions.SoLicenseException("zenretix.aitextservices");
            }

            if (string.IsNullOrWhiteSpace(inputText))
                throw new ArgumentNullException("inputText");

            var url = TranslateUrl;

            // Unlike in AnalyzeSentiment, Language carries the target language code, such as en or
            // nb.
            var request = new HugoAITextCarrier() { Text = inputText, Language = targetLanguage };
            var response = HttpHelper.GetResponseBodyAsync(url, HttpHelper.HttpServiceJwtConfig.HugoAI, HttpHelper.RequestType.POST, request);

            return response.Result;
        }

        public int GuessCategory(CategorizationRequestItem requestData)
        {
            // The categorization methods check the aicategorization license, while the text
            // methods check aitextservices.
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aicategorization") ?? false)) {
                throw new ZenreTix.Exceptions.SoLicenseException("zenretix.aicategorization");
            }

            var response = HttpHelper.GetResponseBodyAsync(CategorizeUrl, HttpHelper.HttpServiceJwtConfig.HugoAI, HttpHelper.RequestType.POST, requestData);

            // A body that does not parse as an integer yields 0, so "17" gives 17, but an empty or
            // non-numeric body also gives 0.
            int.TryParse(response.Result, out var guessValue);

            return guessValue;
        }

        public string TrainMLModel(System.Collections.Generic.List<CategorizationTrainingItem> requestData)
        {
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aicategorization") ?? false)) {
                throw new ZenreTix.Exceptions.SoLicenseException("zenretix.aicategorization");
            }

            var response = HttpHelper.GetResponseBodyAsync(TrainModelUrl, HttpHelper.HttpServiceJwtConfig.HugoAI, HttpHelper.RequestType.POST, requestData);
            // Returns the service's response body unparsed.
            return response.Result;
        }

        public CategorizationStatusResponse GetMLModelStatus()
        {
            if (!(SoContext.CurrentPrincipal?.HasLicense("zenretix.aicategorization") ?? false)) {
                throw new ZenreTix.Exceptions.SoLicenseException("zenretix.aicategorization");
            }

            // Sends a GET with no request body; HttpHelper turns the response into the status
            // object.
            return HttpHelper.GetObjectFromHttpAsync<CategorizationStatusResponse>(ModelStatusUrl, HttpHelper.HttpServiceJwtConfig.HugoAI, HttpHelper.RequestType.GET, null).Result;
        }

        /// <summary>
        /// Request body shared by the text operations; Language is left null when not supplied.
        /// </summary>
        private class HugoAITextCarrier
        {
            public string Text { get; set; }
            public string Language { get; set; }
        }
    }


}
