/*
 * Holds string constants whose values are event names in a title-case "Noun Verbed" form, such as
 * "Sale Lost". Any of them fits the trackEventName argument of TrackEventDispatcher.TrackEvent,
 * which skips null or empty names.
 */
namespace ZenreTix.Util;

public class TrackEventNames
{
    /// <summary>
    /// Each value is copied unchanged into TrackEvent.EventName when queued, so editing a value
    /// changes the name trackers receive, while renaming only the constant does not.
    /// </summary>
    public const string AIAnswered = "AI Answered";
    public const string AISearched = "AI Searched";

    public const string AppointmentCreated = "Appointment Created";

    public const string BackgroundRemoved = "Background Removed";
    public const string BizCardScanned = "BizCard Scanned";

    /// <summary>
    /// The value is just "Start", without the "Bootstrapper" prefix that the constant's name
    /// carries.
    /// </summary>
    public const string BootstrapperStart = "Start";

    public const string CategoryGuessed = "Category Guessed";
    public const string CategorizerTrained = "Categorizer Trained";
    public const string CompanyCreated = "Company Created";
    public const string CompanyPhotographed = "Company Photographed";
    public const string CompanyEnriched = "Company Enriched";
    /// <summary>
    /// The value ends in "Searched" although the constant's name ends in "Search".
    /// </summary>
    public const string CompanyEnrichmentSearch = "Company Enrichment Searched";
    public const string CopilotMessaged = "Copilot Messaged";

    public const string DocumentCreated = "Document Created";

    public const string FAQsSearched = "FAQs Searched";

    public const string FormDesigned = "Form Designed";

    /// <summary>
    /// Constants are grouped by initial letter with blank lines between groups, and this "E" entry
    /// sits after the "F" entries.
    /// </summary>
    public const string EmailLogin = "Email Login";

    public const string LanguageDetected = "Language Detected";

    public const string PersonCreated = "Person Created";
    public const string PersonPhotographed = "Person Photographed";
    public const string ProjectCreated = "Project Created";
    public const string ProjectDone = "Project Done";
    public const string ProjectPhotographed = "Project Photographed";

    public const string SaleCompleted = "Sale Completed";
    public const string SaleCreated = "Sale Created";
    public const string SaleLost = "Sale Lost";
    public const string SaleSold = "Sale Sold";
    public const string SentimentAnalyzed = "Sentiment Analyzed";

    public const string TextSummarized = "Text Summarized";
    public const string TextTransformed = "Text Transformed";
    public const string TextTranslated = "Text Translated";

    public const string TicketAnswerAccepted = "Ticket Answer Accepted";
    public const string TicketAnswered = "Ticket Answered";
    public const string TicketAnswerFeedback = "Ticket Answer Feedback";
    public const string TicketRelationDeleted = "Ticket Relation Deleted";
    public const string TicketCreated = "Ticket Created";
    public const string TicketClosed = "Ticket Closed";
}
