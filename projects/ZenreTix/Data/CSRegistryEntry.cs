using System.ComponentModel;
using System.Linq;

namespace ZenreTix.Data
{
    /// <summary>
    /// Contains values that indicate how to register a value in CRM System's registry.
    /// </summary>
    public enum CSRegistryEntry
    {
        /// <summary>
        /// The registry entry end
        /// </summary>
        RegistryEntry_End = 0,
        /// <summary>
        /// The ejournal sender
        /// </summary>
        EjournalSender,
        /// <summary>
        /// The cleaner threshold
        /// </summary>
        CleanerThreshold,
        /// <summary>
        /// The cleaner tolerance
        /// </summary>
        CleanerTolerance,
        /// <summary>
        /// The ejournal cron last
        /// </summary>
        EjournalCronLast,
        /// <summary>
        /// The ejournal cron now
        /// </summary>
        EjournalCronNow,
        /// <summary>
        /// The cleaner on off
        /// </summary>
        CleanerOnOff,
        /// <summary>
        /// The cleaner import on off
        /// </summary>
        CleanerImportOnOff,
        /// <summary>
        /// The notify active tickets
        /// </summary>
        NotifyActiveTickets,
        /// <summary>
        /// The active links in messages
        /// </summary>
        ActiveLinksInMessages,
        /// <summary>
        /// The SMTP timeout
        /// </summary>
        SmtpTimeout,
        /// <summary>
        /// The reply template customer new customer
        /// </summary>
        ReplyTemplateCustomerNewCustomer,
        /// <summary>
        /// The reply template customer customer reply
        /// </summary>
        ReplyTemplateCustomerCustomerReply,
        /// <summary>
        /// The reply template customer password
        /// </summary>
        ReplyTemplateCustomerPassword,
        /// <summary>
        /// The reply template user active tickets
        /// </summary>
        ReplyTemplateUserActiveTickets,
        /// <summary>
        /// The reply template user new message
        /// </summary>
        ReplyTemplateUserNewMessage,
        /// <summary>
        /// The reply template user ticket activated
        /// </summary>
        ReplyTemplateUserTicketActivated,
        /// <summary>
        /// The reply template user ticket alarm
        /// </summary>
        ReplyTemplateUserTicketAlarm,
        /// <summary>
        /// The reply template user new ticket
        /// </summary>
        ReplyTemplateUserNewTicket,
        /// <summary>
        /// The setup company name
        /// </summary>
        SetupCompanyName,
        /// <summary>
        /// The setup company address
        /// </summary>
        SetupCompanyAddress,
        /// <summary>
        /// The notify active tickets days
        /// </summary>
        NotifyActiveTicketsDays,
        /// <summary>
        /// The ejournal outbox
        /// </summary>
        EjournalOutbox,
        /// <summary>
        /// The outmail wrap column
        /// </summary>
        OutmailWrapColumn,
        /// <summary>
        /// The enable backdoor
        /// </summary>
        EnableBackdoor,
        /// <summary>
        /// The ejournal outbox delay
        /// </summary>
        EjournalOutboxDelay,
        /// <summary>
        /// The disable HTML filtering
        /// </summary>
        DisableHtmlFiltering,
        /// <summary>
        /// The faq title weight
        /// </summary>
        FaqTitleWeight,
        /// <summary>
        /// The chat whois string
        /// </summary>
        ChatWhoisString,
        /// <summary>
        /// The faq suggestions
        /// </summary>
        FaqSuggestions,
        /// <summary>
        /// The chat available image
        /// </summary>
        ChatAvailableImage,
        /// <summary>
        /// The chat unavailable image
        /// </summary>
        ChatUnavailableImage,
        /// <summary>
        /// The import mail timeout
        /// </summary>
        ImportMailTimeout,
        /// <summary>
        /// The show reply templates to customers
        /// </summary>
        ShowReplyTemplatesToCustomers,
        /// <summary>
        /// The last request ticket limit
        /// </summary>
        LastRequestTicketLimit,
        /// <summary>
        /// The last request days limit
        /// </summary>
        LastRequestDaysLimit,
        /// <summary>
        /// The no ej outbox
        /// </summary>
        NoEjOutbox,
        /// <summary>
        /// The idle limit customer seconds
        /// </summary>
        IdleLimitCustomerSeconds,
        /// <summary>
        /// The reply template user ticket taken over
        /// </summary>
        ReplyTemplateUserTicketTakenOver,
        /// <summary>
        /// The enable spell check27
        /// </summary>
        EnableSpellCheck27,
        /// <summary>
        /// The log path
        /// </summary>
        LogPath,
        /// <summary>
        /// The number of listed links
        /// </summary>
        NumOfListedLinks,
        /// <summary>
        /// The reply template publish kb question
        /// </summary>
        ReplyTemplatePublishKbQuestion,
        /// <summary>
        /// The reply template publish kb answer
        /// </summary>
        ReplyTemplatePublishKbAnswer,
        /// <summary>
        /// The invoice update done
        /// </summary>
        InvoiceUpdateDone,
        /// <summary>
        /// The default time to reply on new ticket
        /// </summary>
        DefaultTimeToReplyOnNewTicket,
        /// <summary>
        /// The show automatic replies to customers
        /// </summary>
        ShowAutoRepliesToCustomers,
        /// <summary>
        /// The ejournal outbox delete sent mail after
        /// </summary>
        EjournalOutboxDeleteSentMailAfter,
        /// <summary>
        /// The allways send mail to new customers
        /// </summary>
        AllwaysSendMailToNewCustomers,
        /// <summary>
        /// The idle limit customer seconds web
        /// </summary>
        IdleLimitCustomerSecondsWeb,
        /// <summary>
        /// The external customer authentication enabled
        /// </summary>
        ExternalCustomerAuthEnabled,
        /// <summary>
        /// The external customer authentication URL
        /// </summary>
        ExternalCustomerAuthURL,
        /// <summary>
        /// The do not test SMTP
        /// </summary>
        DoNotTestSmtp,
        /// <summary>
        /// The delay mailbox import
        /// </summary>
        DelayMailboxImport,
        /// <summary>
        /// The maximum login attempts
        /// </summary>
        MaxLoginAttempts,
        /// <summary>
        /// The block login attempts
        /// </summary>
        BlockLoginAttempts,
        /// <summary>
        /// The reply template week stat
        /// </summary>
        ReplyTemplateWeekStat,
        /// <summary>
        /// The week stat recipient
        /// </summary>
        WeekStatRecipient,
        /// <summary>
        /// The hide user statistics
        /// </summary>
        HideUserStatistics,
        /// <summary>
        /// The system time mode
        /// </summary>
        SystemTimeMode,
        /// <summary>
        /// The SMTP ignore leading dot escaping
        /// </summary>
        SMTPIgnoreLeadingDotEscaping,
        /// <summary>
        /// The base URL for faq entry
        /// </summary>
        BaseURLForFAQEntry,
        /// <summary>
        /// The base URL for faq category
        /// </summary>
        BaseURLForFAQCategory,
        /// <summary>
        /// The system time mode installed
        /// </summary>
        SystemTimeModeInstalled,
        /// <summary>
        /// The block customer faq parsing
        /// </summary>
        BlockCustomerFAQParsing,
        /// <summary>
        /// The chat user idle time
        /// </summary>
        ChatUserIdleTime,
        /// <summary>
        /// The alert chat messages
        /// </summary>
        AlertChatMessages,
        /// <summary>
        /// The disable external SPM update
        /// </summary>
        DisableExternalSpmUpdate,
        /// <summary>
        /// The SPM SMTP server
        /// </summary>
        SpmSMTPServer,
        /// <summary>
        /// The SPM default from
        /// </summary>
        SpmDefaultFrom,
        /// <summary>
        /// The notification expire
        /// </summary>
        NotificationExpire,
        /// <summary>
        /// The crystal reports soap endpoint
        /// </summary>
        CrystalReportsSoapEndpoint,
        /// <summary>
        /// The do not search body for tag
        /// </summary>
        DoNotSearchBodyForTag,
        /// <summary>
        /// The reply template hotlist new message
        /// </summary>
        ReplyTemplateHotlistNewMessage,
        /// <summary>
        /// The reply template hotlist ticket activated
        /// </summary>
        ReplyTemplateHotlistTicketActivated,
        /// <summary>
        /// The reply template hotlist ticket alarm
        /// </summary>
        ReplyTemplateHotlistTicketAlarm,
        /// <summary>
        /// The reply template hotlist ticket taken over
        /// </summary>
        ReplyTemplateHotlistTicketTakenOver,
        /// <summary>
        /// The log channels
        /// </summary>
        LogChannels,
        /// <summary>
        /// The show total invoice units
        /// </summary>
        ShowTotalInvoiceUnits,
        /// <summary>
        /// The minimum disk space
        /// </summary>
        MinimumDiskSpace,
        /// <summary>
        /// The decoding mail sorter
        /// </summary>
        DecodingMailSorter,
        /// <summary>
        /// The import mail3 expire time
        /// </summary>
        ImportMail3ExpireTime,
        /// <summary>
        /// The import mail3 expire time analyze
        /// </summary>
        ImportMail3ExpireTimeAnalyze,
        /// <summary>
        /// The strip new line in parser
        /// </summary>
        StripNewLineInParser,
        /// <summary>
        /// The last disk space warning attachments
        /// </summary>
        LastDiskSpaceWarningAttachments,
        /// <summary>
        /// The last disk space warning base
        /// </summary>
        LastDiskSpaceWarningBase,
        /// <summary>
        /// The last disk space warning text
        /// </summary>
        LastDiskSpaceWarningText,
        /// <summary>
        /// The enable new import mail
        /// </summary>
        EnableNewImportMail,
        /// <summary>
        /// The enable ej stat
        /// </summary>
        EnableEjStat,
        /// <summary>
        /// The SMS service id
        /// </summary>
        SmsServiceId,
        /// <summary>
        /// The SMS service endpoint
        /// </summary>
        SmsServiceEndpoint,
        /// <summary>
        /// The maximum SMS messages per day
        /// </summary>
        MaximumSmsMessagesPerDay,
        /// <summary>
        /// The maximum SMS messages per recipient
        /// </summary>
        MaximumSmsMessagesPerRecipient,
        /// <summary>
        /// The cellphone update done
        /// </summary>
        CellphoneUpdateDone,
        /// <summary>
        /// The default SMS country
        /// </summary>
        DefaultSmsCountry,
        /// <summary>
        /// The database integrator enable streaming
        /// </summary>
        DbIntegratorEnableStreaming,
        /// <summary>
        /// The screen chooser new ticket
        /// </summary>
        ScreenChooserNewTicket,
        /// <summary>
        /// The screen chooser list ticket top
        /// </summary>
        ScreenChooserListTicketTop,
        /// <summary>
        /// The screen chooser list ticket messages
        /// </summary>
        ScreenChooserListTicketMessages,
        /// <summary>
        /// The screen chooser add message
        /// </summary>
        ScreenChooserAddMessage,
        /// <summary>
        /// The screen chooser edit ticket
        /// </summary>
        ScreenChooserEditTicket,
        /// <summary>
        /// The screen chooser view customer
        /// </summary>
        ScreenChooserViewCustomer,
        /// <summary>
        /// The screen chooser view company
        /// </summary>
        ScreenChooserViewCompany,
        /// <summary>
        /// The screen chooser ticket main menu
        /// </summary>
        ScreenChooserTicketMainMenu,
        /// <summary>
        /// The maximum count recipients
        /// </summary>
        MaximumCountRecipients,
        /// <summary>
        /// The enable edit message
        /// </summary>
        EnableEditMessage,
        /// <summary>
        /// The enable new GUI
        /// </summary>
        EnableNewGui,
        /// <summary>
        /// The hide contact person password
        /// </summary>
        HideContactPersonPassword,
        /// <summary>
        /// The show blogic menu
        /// </summary>
        ShowBlogicMenu,
        /// <summary>
        /// The WWW path
        /// </summary>
        WwwPath,
        /// <summary>
        /// The use parser in database integrator
        /// </summary>
        UseParserInDBIntegrator,
        /// <summary>
        /// The collapsable message strings
        /// </summary>
        CollapsableMessageStrings,
        /// <summary>
        /// The refresh notify frame deprecated
        /// </summary>
        RefreshNotifyFrameDeprecated,
        /// <summary>
        /// The copy LDAP search base
        /// </summary>
        CopyLDAPSearchBase,
        /// <summary>
        /// The use HTML redirect
        /// </summary>
        UseHtmlRedirect,
        /// <summary>
        /// The import mail proc pri
        /// </summary>
        ImportMailProcPri,
        /// <summary>
        /// The keep warning log
        /// </summary>
        KeepWarningLog,
        /// <summary>
        /// The keep database log
        /// </summary>
        KeepDbLog,
        /// <summary>
        /// The keep form keys
        /// </summary>
        KeepFormKeys,
        /// <summary>
        /// The internal message when not customer
        /// </summary>
        InternalMessageWhenNotCustomer,
        /// <summary>
        /// The soap system user password
        /// </summary>
        SoapSystemUserPassword,
        /// <summary>
        /// The create extra table database integrator fields
        /// </summary>
        CreateExtraTableDbiFields,
        /// <summary>
        /// The use old mail in filter reg exp
        /// </summary>
        UseOldMailInFilterRegExp,
        /// <summary>
        /// The new invoice entry format
        /// </summary>
        NewInvoiceEntryFormat,
        /// <summary>
        /// The ignore return path
        /// </summary>
        IgnoreReturnPath,
        /// <summary>
        /// The convert profiles to clob
        /// </summary>
        ConvertProfilesToClob,
        /// <summary>
        /// The report start root folder
        /// </summary>
        ReportStartRootFolder,
        /// <summary>
        /// The parse customer fields
        /// </summary>
        ParseCustomerFields,
        /// <summary>
        /// The arrive new ticket
        /// </summary>
        ArriveNewTicket,
        /// <summary>
        /// The import message as attachment
        /// </summary>
        ImportMessageAsAttachment,
        /// <summary>
        /// The dbi beta release
        /// </summary>
        DBIBetaRelease,
        /// <summary>
        /// The dbi executable
        /// </summary>
        DBIExecutable,
        /// <summary>
        /// The mail filter minimum faq value
        /// </summary>
        MailFilterMinFaqValue,
        /// <summary>
        /// The automatic start timer
        /// </summary>
        AutoStartTimer,
        /// <summary>
        /// The screen chooser invoice stat
        /// </summary>
        ScreenChooserInvoiceStat,
        /// <summary>
        /// The limit search extra table result
        /// </summary>
        LimitSearchExtraTableResult,
        /// <summary>
        /// The use web service SMS
        /// </summary>
        UseWebServiceSms,
        /// <summary>
        /// The last license information
        /// </summary>
        LastLicenseInfo,
        /// <summary>
        /// The SMS sender
        /// </summary>
        SmsSender,
        /// <summary>
        /// The SMS channel
        /// </summary>
        SmsChannel,
        /// <summary>
        /// The use SMS delivery report
        /// </summary>
        UseSmsDeliveryReport,
        /// <summary>
        /// The update ticket customers done
        /// </summary>
        UpdateTicketCustomersDone,
        /// <summary>
        /// The screen chooser help page
        /// </summary>
        ScreenChooserHelpPage,
        /// <summary>
        /// The customer encryption method
        /// </summary>
        CustomerEncryptionMethod,
        /// <summary>
        /// The upgrade customer password status
        /// </summary>
        UpgradeCustomerPasswordStatus,
        /// <summary>
        /// The upgrade screen definitions to scripts
        /// </summary>
        UpgradeScreenDefinitionsToScripts,
        /// <summary>
        /// The SPM use HTML editor
        /// </summary>
        SpmUseHtmlEditor,
        /// <summary>
        /// The invoice entry sum added
        /// </summary>
        InvoiceEntrySumAdded,
        /// <summary>
        /// The lastname first
        /// </summary>
        LastnameFirst,
        /// <summary>
        /// The SPM use delivery report
        /// </summary>
        SpmUseDeliveryReport,
        /// <summary>
        /// The do not kick login sessions
        /// </summary>
        DoNotKickLoginSessions,
        /// <summary>
        /// The screen chooser users
        /// </summary>
        ScreenChooserUsers,
        /// <summary>
        /// The screen chooser priorities
        /// </summary>
        ScreenChooserPriorities,
        /// <summary>
        /// The use safe parser function
        /// </summary>
        UseSafeParserFunction,
        /// <summary>
        /// The screen chooser categories
        /// </summary>
        ScreenChooserCategories,
        /// <summary>
        /// The update customer emails
        /// </summary>
        UpdateCustomerEmails,
        /// <summary>
        /// The dirty ticket save event
        /// </summary>
        DirtyTicketSaveEvent,
        /// <summary>
        /// The paste faq
        /// </summary>
        PasteFaq,
        /// <summary>
        /// The ej sender version
        /// </summary>
        EjSenderVersion,
        /// <summary>
        /// Default ticket status: open
        /// </summary>
        [Description("Default ticket status: open")]
        DefaultTicketStatusOpen,
        /// <summary>
        /// Default ticket status: closed
        /// </summary>
        [Description("Default ticket status: closed")]
        DefaultTicketStatusClosed,
        /// <summary>
        /// The default ticket status inactive
        /// </summary>
        [Description("Default ticket status: inactive")]
        DefaultTicketStatusInactive,
        /// <summary>
        /// Default ticket status: deleted
        /// </summary>
        [Description("Default ticket status: deleted")]
        DefaultTicketStatusDeleted,
        /// <summary>
        /// Default ticket status: connected
        /// </summary>
        [Description("Default ticket status: connected")]
        DefaultTicketStatusConnected,
        /// <summary>
        /// The use old HTML select tree layout
        /// </summary>
        UseOldHtmlSelectTreeLayout,
        /// <summary>
        /// The screen chooser knowledge list folders
        /// </summary>
        ScreenChooserKnowledgeListFolders,
        /// <summary>
        /// The screen chooser knowledge edit kb entry
        /// </summary>
        ScreenChooserKnowledgeEditKbEntry,
        /// <summary>
        /// The screen chooser knowledge view kb entry
        /// </summary>
        ScreenChooserKnowledgeViewKbEntry,
        /// <summary>
        /// The convert reg screen choosers to table
        /// </summary>
        ConvertRegScreenChoosersToTable,
        /// <summary>
        /// The SMS provider
        /// </summary>
        SmsProvider,
        /// <summary>
        /// The ps win com username
        /// </summary>
        PsWinComUsername,
        /// <summary>
        /// The ps win com password
        /// </summary>
        PsWinComPassword,
        /// <summary>
        /// The ps win com sender
        /// </summary>
        PsWinComSender,
        /// <summary>
        /// The upgrade not present comment
        /// </summary>
        UpgradeNotPresentComment,
        /// <summary>
        /// The use word by word knowledge search
        /// </summary>
        UseWordByWordKbSearch,
        /// <summary>
        /// The search subject before message identifier
        /// </summary>
        SearchSubjectBeforeMsgId,
        /// <summary>
        /// The upgrade ticket status name
        /// </summary>
        UpgradeTicketStatusName,
        /// <summary>
        /// The use only one cookie
        /// </summary>
        UseOnlyOneCookie,
        /// <summary>
        /// The view company with panes
        /// </summary>
        ViewCompanyWithPanes,
        /// <summary>
        /// The view customer with panes
        /// </summary>
        ViewCustomerWithPanes,
        /// <summary>
        /// The replaced language fr with se
        /// </summary>
        ReplacedLangFrWithSe,
        /// <summary>
        /// The view extra table entry with panes
        /// </summary>
        ViewExtraTableEntryWithPanes,
        /// <summary>
        /// The old message before signature
        /// </summary>
        OldMessageBeforeSignature,
        /// <summary>
        /// The view ticket with panes
        /// </summary>
        ViewTicketWithPanes,
        /// <summary>
        /// The fix creation scripts
        /// </summary>
        FixCreationScripts,
        /// <summary>
        /// The default no customer on forwarding
        /// </summary>
        DefaultNoCustomerOnForwarding,
        /// <summary>
        /// The force HTTPS
        /// </summary>
        ForceHTTPS,
        /// <summary>
        /// The use eJ parser for templates
        /// </summary>
        UseEjParserForTemplates,
        /// <summary>
        /// The cross post merge time window
        /// </summary>
        CrossPostMergeTimeWindow,
        /// <summary>
        /// The use absolute URLs in HTML
        /// </summary>
        UseAbsoluteURLsInHTML,
        /// <summary>
        /// The delegate algorithm
        /// </summary>
        DelegateAlgorithm,
        /// <summary>
        /// The display data sources
        /// </summary>
        DisplayDataSources,
        /// <summary>
        /// The inline images default
        /// </summary>
        InlineImagesDefault,
        /// <summary>
        /// The logout URL
        /// </summary>
        LogoutUrl,
        /// <summary>
        /// The profiles converted
        /// </summary>
        ProfilesConverted,
        /// <summary>
        /// The default blogic screens on edit ticket
        /// </summary>
        DefaultBlogicScreensOnEditTicket,
        /// <summary>
        /// The search to selections
        /// </summary>
        SearchToSelections,
        /// <summary>
        /// The phone update done
        /// </summary>
        PhoneUpdateDone,
        /// <summary>
        /// The faq add comments access
        /// </summary>
        FaqAddCommentsAccess,
        /// <summary>
        /// The faq read comments access
        /// </summary>
        FaqReadCommentsAccess,
        /// <summary>
        /// The SPM SMTP server port
        /// </summary>
        SpmSMTPServerPort,
        /// <summary>
        /// The mapi server append string
        /// </summary>
        MapiServerAppendString = 202,
        /// <summary>
        /// The carrot username
        /// </summary>
        CarrotUsername,
        /// <summary>
        /// The carrot password
        /// </summary>
        CarrotPassword,
        /// <summary>
        /// The unicode converted template folder
        /// </summary>
        UnicodeConvertedTemplateFolder,
        /// <summary>
        /// The zenretix integration password
        /// </summary>
        ZenreTixIntegrationPassword,
        /// <summary>
        /// The update user date formats done
        /// </summary>
        UpdateUserDateFormatsDone,
        /// <summary>
        /// The cellphone and phone update done
        /// </summary>
        CellphoneAndPhoneUpdateDone,
        /// <summary>
        /// The unpublished workflow name
        /// </summary>
        UnpublishedWorkflowName,
        /// <summary>
        /// The published workflow name
        /// </summary>
        PublishedWorkflowName,
        /// <summary>
        /// The expired workflow name
        /// </summary>
        ExpiredWorkflowName,
        /// <summary>
        /// The notify frame pid gain
        /// </summary>
        NotifyFramePidGain,
        /// <summary>
        /// The notify frame pid parameters deprecated
        /// </summary>
        NotifyFramePidParamsDeprecated,
        /// <summary>
        /// The notify frame server load
        /// </summary>
        NotifyFrameServerLoad,
        /// <summary>
        /// The tele2 SMS username
        /// </summary>
        Tele2SmsUsername,
        /// <summary>
        /// The tele2 SMS password
        /// </summary>
        Tele2SmsPassword,
        /// <summary>
        /// The tele2 endpoint
        /// </summary>
        Tele2Endpoint,
        /// <summary>
        /// The update faq access to workflow done
        /// </summary>
        UpdateFaqAccessToWorkflowDone,
        /// <summary>
        /// The user signatures converted to HTML
        /// </summary>
        UserSignaturesConvertedToHtml,
        /// <summary>
        /// The oracle indexes updated
        /// </summary>
        OracleIndexesUpdated,
        /// <summary>
        /// The SPM only primary on ticket selection
        /// </summary>
        SpmOnlyPrimaryOnTicketSelection,
        /// <summary>
        /// The SPM MSG ticket parser update done
        /// </summary>
        SpmMsgTicketParserUpdateDone,
        /// <summary>
        /// The user old screens on edit ticket done
        /// </summary>
        UserOldScreensOnEditTicketDone,
        /// <summary>
        /// The use full text
        /// </summary>
        UseFullText,
        /// <summary>
        /// The hide integrated EJ spm block
        /// </summary>
        HideIntegratedEjSpmBlock,
        /// <summary>
        /// The select customer columns
        /// </summary>
        SelectCustomerColumns,
        /// <summary>
        /// The select company columns
        /// </summary>
        SelectCompanyColumns,
        /// <summary>
        /// The select ticket columns
        /// </summary>
        SelectTicketColumns,
        /// <summary>
        /// The updated activate field
        /// </summary>
        UpdatedActivateField,
        /// <summary>
        /// The SPM imglib copied
        /// </summary>
        SpmImgDBCopied,
        /// <summary>
        /// The security model enabled
        /// </summary>
        SecurityModelEnabled,
        /// <summary>
        /// The block panes render mode
        /// </summary>
        BlockPanesRenderMode,
        /// <summary>
        /// The use middle name
        /// </summary>
        UseMiddleName,
        /// <summary>
        /// The NS converted profiles
        /// </summary>
        NSConvertedProfiles,
        /// <summary>
        /// The allow sentry bypass
        /// </summary>
        AllowSentryBypass,
        /// <summary>
        /// The CRM group
        /// </summary>
        CrmGroup,
        /// <summary>
        /// The CRM role admin
        /// </summary>
        CrmRoleAdmin,
        /// <summary>
        /// The CRM role standard
        /// </summary>
        CrmRoleStandard,
        /// <summary>
        /// The last license checked
        /// </summary>
        LastLicenseExpirationCheck,
        /// <summary>
        /// The reply template license expiring
        /// </summary>
        ReplyTemplateLicenseExpirationWarning,
        /// <summary>
        /// The CRM role customer
        /// </summary>
        CrmRoleCustomer,
        /// <summary>
        /// The system API key
        /// </summary>
        SystemNSKey,
        /// <summary>
        /// The anon API key
        /// </summary>
        AnonNSKey,
        /// <summary>
        /// The database schema dirty
        /// </summary>
        DBSchemaDirty,
        /// <summary>
        /// The API get key path
        /// </summary>
        NSGetKeyPath,
        /// <summary>
        /// The E-Marketeer new link grace date
        /// </summary>
        EmarketeerNewLinkGraceDate,
        /// <summary>
        /// The custom notify enabled
        /// </summary>
        CustomNotifyEnabled,
        /// <summary>
        /// The converter done
        /// </summary>
        ConverterDone,
        /// <summary>
        /// The net server keep alive
        /// </summary>
        NetServerKeepAlive,
        /// <summary>
        /// The time zone for net server
        /// </summary>
        TimeZoneForNetServer,
        /// <summary>
        /// The use extension
        /// </summary>
        UseExtension,
        /// <summary>
        /// The customer enable FAQ AJAX
        /// </summary>
        CustomerEnableFAQAjax,
        /// <summary>
        /// The use attachment folders
        /// </summary>
        UseAttachmentFolders,
        /// <summary>
        /// The do not change SM roles
        /// </summary>
        DoNotChangeSMRoles,
        /// <summary>
        /// The show avatars in customer centre
        /// </summary>
        ShowAvatarsInCustomerCentre,
        /// <summary>
        /// The search engine filters
        /// </summary>
        SearchEngineFilters,
        /// <summary>
        /// The use net server SMS
        /// </summary>
        UseNetServerSms,
        /// <summary>
        /// The net server SMS provider
        /// </summary>
        NetServerSmsProvider,
        /// <summary>
        /// The net server plugin sender
        /// </summary>
        NsPluginSender,
        /// <summary>
        /// The setup FCGI
        /// </summary>
        SetupFCGI,
        /// <summary>
        /// The use FCGI impersonation
        /// </summary>
        UseFCGIImpersonation,
        /// <summary>
        /// The SOAP use extension
        /// </summary>
        SoapUseExtension,
        /// <summary>
        /// The use automatic suppress header
        /// </summary>
        UseAutoSuppressHeader,
        /// <summary>
        /// The example bounce filter added
        /// </summary>
        ExampleBounceFilterAdded,
        /// <summary>
        /// The super link cleanup done
        /// </summary>
        SLinkCleanUpDone,
        /// <summary>
        /// The incoming SMS box
        /// </summary>
        IncomingSmsBox,
        /// <summary>
        /// The added legal HTML code in upgrade
        /// </summary>
        AddedLegalHtmlCodeInUpgrade,
        /// <summary>
        /// The default editor content
        /// </summary>
        DefaultEditorContent,
        /// <summary>
        /// The use browser spell check
        /// </summary>
        UseBrowserSpellCheck,
        /// <summary>
        /// The use calltoo phone links
        /// </summary>
        UseCalltoOnPhoneLinks,
        /// <summary>
        /// The show submit spinner
        /// </summary>
        ShowSubmitSpinner = 280,
        /// <summary>
        /// The access license page without login
        /// </summary>
        AccessLicensePageWithoutLogin,
        /// <summary>
        /// The hide Export to Excel button
        /// </summary>
        HideExportButton,
        /// <summary>
        /// The queue ticket statuses
        /// </summary>
        [Description("Ids of ticket statuses that are queues, as a commaseparated list")]
        QueueTicketStatuses,
        /// <summary>
        /// The image resizer executable
        /// </summary>
        ImageResizerExecutable,
        /// <summary>
        /// Remove all linebreaks in HTML mail from NS
        /// </summary>
        CleanupLinefeedInNSMail,
        /// <summary>
        /// Check HTML message validity in NSPluginSOMessageEditor from streaming environments such as Net Server
        /// </summary>
        CheckHtmlValidityInSOEditor,
        /// <summary>
        /// Set after converting internal templates to the CsParser syntax
        /// </summary>
        UpgradeCSParserConverted,
        /// <summary>
        /// The default editor body font
        /// </summary>
        DefaultEditorBodyFont,
        /// <summary>
        /// Needs to be changed when WebTools changes
        /// </summary>
        CustomCacheBustingParameter,
        /// <summary>
        /// Use SHA-1 encrytpion for deterministic URL encryption instead of MD5
        /// </summary>
        UseSha1OnLinks,
        /// <summary>
        /// Set after converting CRM user roles to application roles
        /// </summary>
        UpgradeRolesConverted,
        /// <summary>
        /// The delete inbox days
        /// </summary>
        DeleteInboxDays,
        /// <summary>
        /// Set after possibly converting public groups to user groups
        /// </summary>
        UserGroupsConverted,
        /// <summary>
        /// Indicates that the client-side browser detection logic has determined the user agent is a mobile client
        /// </summary>
        UserAgentIsMobile,
        /// <summary>
        /// Indicates that the client-side browser detection logic has determined the user agent is a tablet
        /// </summary>
        UserAgentIsTablet,
        /// <summary>
        /// The ticket status to set when takeing ownership of the ticket
        /// </summary>
        DefaultStatusWhenTakingOwnership,
        /// <summary>
        /// Disable unauthenticated ticket creation in the Customer Centre
        /// </summary>
        DisableUnauthenticatedCreationInCustomerCentre,
        /// <summary>
        /// Email template to send to the customer to confirm their email before a ticket is created
        /// </summary>
        RegisterCustomerConfirmEmail,
        /// <summary>
        /// 'Please confirm your email'-message; email template to send to customer in order to verify their email before ticket creation
        /// </summary>
        ReplyTemplateCustomerConfirmEmail,
        /// <summary>
        /// When collecting data for Reply To All, only use the last external message
        /// </summary>
        ReplyToAllOnlyLatestExternalMessage,
        /// <summary>
        /// The last cleaned expired notifications
        /// </summary>
        LastCleanedExpiredNotify,
        /// <summary>
        /// The E-Marketeer editor should open in a new browser window
        /// </summary>
        eMarketingEditorInNewWindow,
        /// <summary>
        /// The callback key for Facebook identity calls.
        /// </summary>
        FacebookCallbackKey,
        /// <summary>
        /// Maximum number of rows in any grid in CRM.NET Online
        /// </summary>
        MaxRowsForCharts,
        /// <summary>
        /// The default rate for sending SPM mailings (items/hr)
        /// </summary>
        SpmDefaultMailingRate,

        /// <summary>
        /// Number of threads to use when sending mail, default in options is 1
        /// </summary>
        SpmConcurrentSMTPThreads,
        /// <summary>
        /// Hide option to send a mailing as a new message (opposed to extend an existing open session by tag)
        /// </summary>
        SpmHideNewMessageOption,

        /// <summary>
        /// Wait time before restarting and reconnecting to mailbox and smtp server, default in options is 0
        /// </summary>
        SpmTimeToRestartSenders,
        /// <summary>
        /// Configureable option to show the old menu item "reports" in the CRM.NET Online interface
        /// </summary>
        ShowOldReportsMenu,
        /// <summary>
        /// Sets a configurable limit to how many times to retry sending email before giving up
        /// </summary>
        EmailSendingRetryLimit,
        /// <summary>
        /// Sets the default thumbnail mode in both the Customer Centre and web tools interfaces;
        /// mode 0 for thumbnails set as non-default and mode 1 for thumbnails set as default.
        /// </summary>
        ThumbnailsIsDefaultMode,
        /// <summary>
        /// For registry regkey 314 UsageStatsNextDateTime. Set to a valid unix epoch date of when to start the job to generate users usage statistics.
        /// </summary>
        UsageStatsDataAddNextRun = 314,
        /// <summary>
        /// For registry regkey 315 UsageStatsTableSizeNextDateTime. Set to a valid unix epoch date of when to start the job to get the table size for public tables.
        /// </summary>
        UsageStatsTableSizeNextRun = 315,
        /// <summary>
        /// For registry regkey 312 UsageStatsWinNextRun. Set to a valid unix epoch date of when to start the job to count ticket owned as responsible.
        /// </summary>
        UsageStatsWinNextRun = 312,
        /// <summary>
        /// For registry regkey 313 UsageStatsWebNextRun. Set to a valid unix epoch date of when to start the job to count ticket owned as responsible.
        /// </summary>
        UsageStatsWebNextRun = 313,
        /// <summary>
        /// Set to a valid unix epoch date of when to start the scheduled task that cleans up the sales profiles cell .
        /// </summary>
        UserSyncResyncNextRun = 316,
        /// <summary>
        /// Force IE compatibility mode to the value in the CSPHeader registry key,
        /// either defaultSrc or scriptSrcAddition
        /// </summary>
        ForceIEEdgeMode,
        /// <summary>
        /// Default CSP header when it needs to be configurable for debugging purposes;
        /// either "defaultSrc" or "scriptSrcAddition"
        /// </summary>
        CSPHeader,
        /// <summary>
        /// Value in hours from midnight in server time zone where the user wants to receive notifications about reports
        /// </summary>
        NotifyTimeOfDayForReport,
        /// <summary>
        /// Select implementation inside CRM.NET Online and SmCore. Supported values are "curl" and "smtpserver".
        /// </summary>
        EmailImplementation,
        /// <summary>
        /// Timeout value for use with Curl, setting a 0 value disables the timeout
        /// </summary>
        CurlMailTransferTimeout,
        /// <summary>
        /// Allows disabling StartTls in the Curl mail transfer
        /// </summary>
        CurlDisableStartTls,
        /// <summary>
        /// E-mail reply template used when printing a ticket
        /// </summary>
        ReplyTemplatePrintTicket,
        /// <summary>
        /// Never use countries associated with a company when determining default country for phone number:
        /// Use the country passed to the link, or if not provided, the logged in user's country
        /// </summary>
        DoNotUseCompanyCountry,

        /// <summary>
        /// Sets the maximum number of rows to load for a grid in any web page
        /// </summary>
        MaxGridRows,

        /// <summary>
        /// Enable or disable the ability to login to the same account concurrently from multiple logins
        /// </summary>
        DoNotAllowMultipleLogins,

        /// <summary>
        /// Configures how the plugins in the NS folder are used during the request
        /// </summary>
        NsPluginConfig,
        /// <summary>
        /// Customer notification mail what the cusomer gets when chatting has ended and the chat is saved in a ticket.
        /// </summary>
        ReplyTemplateCustomerChatLog,
        /// <summary>
        /// Whether a mail that comes from an out-of-office bot shows up in the mail queue or is discarded.
        /// </summary>
        MailgunIncludeOutOfOffice,
        /// <summary>
        /// Number of seconds a time key is valid.
        /// </summary>
        TimeKeyTTL,
        /// <summary>
        /// Whether to rewrite all links in an email to use links that will expose caller ID via click tracking (needed for Mailgun SME)
        /// </summary>
        DefaultTrackAllLinks,
        /// <summary>
        /// Whether to allow adding a file with additional ZenreTix CRM specific FCGI options to C:\ProgramData\ZenreTix\WebServer\70\conf
        /// </summary>
        AddedOptionsFcgi,
        /// <summary>
        /// Whether to rewrite the senders address on outgoing emails sent via Mailgun to be the same as the FROM header.
        /// </summary>
        MailgunRewriteSenderHeader,
        /// <summary>
        /// Enable caching of customer list in cust.centre
        /// </summary>
        OptimizedCustomerCenterListTickets,
        /// <summary>
        /// Show a simplified reply textarea without any WYSIWYG editor.
        /// </summary>
        QuickReplyMode,
        /// <summary>
        /// Controls whether to always immediately write to log file without buffering writes, useful for debugging.
        /// </summary>
        ForceImmediateFileLogging,

        /// <summary>
        /// Number of seconds a emailLink is valid.
        /// </summary>
        TemporaryKeyTTL,
        /// <summary>
        /// Number of days after a temporary key has expired before deleting it.
        /// </summary>
        TemporaryKeyHardDeleteDelay,
        /// <summary>
        /// The new link template body
        /// </summary>
        ReplyTemplateNewLink,
        /// <summary>
        /// Use legacy HTML converter instead of the Chromium based html-to-text lib (BricaceHtmlToTextConverter)
        /// </summary>
        UseLegacyHtmlConverter,
        /// <summary>
        /// Ticket messages loaded in the Customer Centre are clipped to this length.
        /// </summary>
        ClipMessagesLength,
        /// <summary>
        /// db_name_UserThatAnonymizesTicket
        /// </summary>
        StrictGDRPMode
    }
}
