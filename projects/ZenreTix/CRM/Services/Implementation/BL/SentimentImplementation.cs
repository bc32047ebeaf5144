/*
 * Wraps HugoAIHelper for language detection, translation and sentiment analysis, creating a new
 * helper on each call. Only sentiment input is cleaned and length-capped before it is sent. Only
 * sentiment calls are logged, at start, at end and on failure.
 */
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation.BL;

public static class SentimentImplementation
{
    public static string DetectLanguage(string text)
    {
        HugoAIHelper sentimentHelper = new HugoAIHelper();
        return sentimentHelper.DetectLanguage(text);
    }

    public static Sentiment DetectSentiment(string text)
    {
        SoLogger.LogInformation<Sentiment>("Sentiment begin: {text}", text);

        try
        {
            var processedText = PreprocessText(text);
            var sentimentHelper = new HugoAIHelper();
            var result = sentimentHelper.AnalyzeSentiment(processedText, null);

            SoLogger.LogInformation<Sentiment>("Sentiment end: {text}", text);

            return result;
        }
        catch
        {
            // Any failure is logged and then rethrown with throw; so the original stack trace
            // survives. This includes a NullReferenceException raised in PreprocessText when text
            // is null.
            SoLogger.LogError<Sentiment>("Sentiment error: {text}", text);
            throw;
        }
    }

    private static string PreprocessText(string text)
    {
        // Line breaks are removed without adding a space, so words split across lines run
        // together, while tabs become single spaces.
        var processedText = text.Replace("\n", "").Replace("\r", "").Replace("\t", " ").Trim();

        // Truncate the text on a sentence if the text is too long (>5000)
        if (processedText.Length > 5000)
        {
            var truncatedText = processedText.Substring(0, 5000);
            // The period itself is dropped: if the last '.' in the first 5000 characters sits at
            // index 4990, the result is 4990 characters long.
            var lastSentenceIndex = truncatedText.LastIndexOf('.');

            // If a sentence is found, truncate the text at the end of that sentence
            if (lastSentenceIndex != -1)
                processedText = truncatedText.Substring(0, lastSentenceIndex);
            else
                processedText = truncatedText.Substring(0, 5000); // If no sentence is found, truncate at 5000 characters
        }

        return processedText;
    }

    public static string Translate(string text, string targetLanguage)
    {
        HugoAIHelper sentimentHelper = new HugoAIHelper();
        return sentimentHelper.TranslateText(text, targetLanguage);
    }
}
