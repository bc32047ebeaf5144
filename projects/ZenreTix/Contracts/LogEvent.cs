/*
 * Names the kinds of logged event; as a plain enum with no explicit values, each member's number
 * follows its place in the list, starting at AjaxMethod = 0, so inserting or removing a name
 * shifts the number of every member after it while the names stay unchanged.
 */
namespace ZenreTix.Contracts
{
    public enum LogEvent
    {
        AjaxMethod,
        AppointmentMatrix,
        ArchiveClick,
        ArchiveDoubleClick,
        AsyncOperation,
        ButtonClick,
        Cache_Refresh,
        ConflictDetector,
        CreateArchiveProvider,
        CurrentWindowsTokenSupplier,
        ExecuteNonQuery,
        ExecuteScalar,
        FormsThumbnail,
        LogEntry,
        LogQuery,
        LogSlowCall,
        MailingsThumbnail,
        MailingsWithCkEditor,
        MailingsWithSoEditor,
        MailLog_BounceEvent,
        MenuClick,
        NotificationDispatcher,
        OperationContext,
        RequestIdentityLogonTokenSupplier,
        Services,
        SoCommand,
        SoContext,
        SoContext_Authenticate,
        SoLocalPrincipal,
        SoProtocol,
        ThreadManager,
        ViewHtmlMessage,
        WindowsIdentityHelper,
    }
}
