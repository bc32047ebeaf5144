namespace ZenreTix.Data
{
	using System.Runtime.Serialization;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	
	
	/// <summary>
	/// Enumerates all Registry entries
	/// </summary>
	[DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
	public enum Registry
	{
		
		/// <summary>
		/// internal
		/// </summary>
		[Description("internal")]
		[EnumMember()]
		RegistryEntry_End,
		
		/// <summary>
		/// ejSender executable
		/// </summary>
		[Description("ejSender executable")]
		[EnumMember()]
		EjournalSender,
		
		/// <summary>
		/// CleanerThreshold
		/// </summary>
		[Description("CleanerThreshold")]
		[EnumMember()]
		CleanerThreshold,
		
		/// <summary>
		/// CleanerTolerance
		/// </summary>
		[Description("CleanerTolerance")]
		[EnumMember()]
		CleanerTolerance,
		
		/// <summary>
		/// Previous run time for ejCron
		/// </summary>
		[Description("Previous run time for ejCron")]
		[EnumMember()]
		EjournalCronLast,
		
		/// <summary>
		/// This run time for ejCron
		/// </summary>
		[Description("This run time for ejCron")]
		[EnumMember()]
		EjournalCronNow,
		
		/// <summary>
		/// CleanerOnOff
		/// </summary>
		[Description("CleanerOnOff")]
		[EnumMember()]
		CleanerOnOff,
		
		/// <summary>
		/// CleanerImportOnOff
		/// </summary>
		[Description("CleanerImportOnOff")]
		[EnumMember()]
		CleanerImportOnOff,
		
		/// <summary>
		/// NotifyActiveTickets
		/// </summary>
		[Description("NotifyActiveTickets")]
		[EnumMember()]
		NotifyActiveTickets,
		
		/// <summary>
		/// ActiveLinksInMessages
		/// </summary>
		[Description("ActiveLinksInMessages")]
		[EnumMember()]
		ActiveLinksInMessages,
		
		/// <summary>
		/// SMTP timeout value
		/// </summary>
		[Description("SMTP timeout value")]
		[EnumMember()]
		SmtpTimeout,
		
		/// <summary>
		/// ReplyTemplateCustomerNewCustomer
		/// </summary>
		[Description("ReplyTemplateCustomerNewCustomer")]
		[EnumMember()]
		ReplyTemplateCustomerNewCustomer,
		
		/// <summary>
		/// ReplyTemplateCustomerCustomerReply
		/// </summary>
		[Description("ReplyTemplateCustomerCustomerReply")]
		[EnumMember()]
		ReplyTemplateCustomerCustomerReply,
		
		/// <summary>
		/// ReplyTemplateCustomerPassword
		/// </summary>
		[Description("ReplyTemplateCustomerPassword")]
		[EnumMember()]
		ReplyTemplateCustomerPassword,
		
		/// <summary>
		/// ReplyTemplateUserActiveTickets
		/// </summary>
		[Description("ReplyTemplateUserActiveTickets")]
		[EnumMember()]
		ReplyTemplateUserActiveTickets,
		
		/// <summary>
		/// ReplyTemplateUserNewMessage
		/// </summary>
		[Description("ReplyTemplateUserNewMessage")]
		[EnumMember()]
		ReplyTemplateUserNewMessage,
		
		/// <summary>
		/// ReplyTemplateUserTicketActivated
		/// </summary>
		[Description("ReplyTemplateUserTicketActivated")]
		[EnumMember()]
		ReplyTemplateUserTicketActivated,
		
		/// <summary>
		/// ReplyTemplateUserTicketAlarm
		/// </summary>
		[Description("ReplyTemplateUserTicketAlarm")]
		[EnumMember()]
		ReplyTemplateUserTicketAlarm,
		
		/// <summary>
		/// ReplyTemplateUserNewTicket
		/// </summary>
		[Description("ReplyTemplateUserNewTicket")]
		[EnumMember()]
		ReplyTemplateUserNewTicket,
		
		/// <summary>
		/// SetupCompanyName
		/// </summary>
		[Description("SetupCompanyName")]
		[EnumMember()]
		SetupCompanyName,
		
		/// <summary>
		/// SetupCompanyAddress
		/// </summary>
		[Description("SetupCompanyAddress")]
		[EnumMember()]
		SetupCompanyAddress,
		
		/// <summary>
		/// Notify active tickets delay
		/// </summary>
		[Description("Notify active tickets delay")]
		[EnumMember()]
		NotifyActiveTicketsDays,
		
		/// <summary>
		/// ejOutbox executable
		/// </summary>
		[Description("ejOutbox executable")]
		[EnumMember()]
		EjournalOutbox,
		
		/// <summary>
		/// Outmail wrap column (only used for parameter to htmlConvToText)
		/// </summary>
		[Description("Outmail wrap column (only used for parameter to htmlConvToText)")]
		[EnumMember()]
		OutmailWrapColumn,
		
		/// <summary>
		/// Obsolete
		/// </summary>
		[Description("Obsolete")]
		[EnumMember()]
		EnableBackdoor,
		
		/// <summary>
		/// ejOutbox mail delay in minutes
		/// </summary>
		[Description("ejOutbox mail delay in minutes")]
		[EnumMember()]
		EjournalOutboxDelay,
		
		/// <summary>
		/// Disable filtering of HTML when viewing
		/// </summary>
		[Description("Disable filtering of HTML when viewing")]
		[EnumMember()]
		DisableHtmlFiltering,
		
		/// <summary>
		/// The weight of each word in faq title
		/// </summary>
		[Description("The weight of each word in faq title")]
		[EnumMember()]
		FaqTitleWeight,
		
		/// <summary>
		/// Link to web page finding the owner of an ip
		/// </summary>
		[Description("Link to web page finding the owner of an ip")]
		[EnumMember()]
		ChatWhoisString,
		
		/// <summary>
		/// Number of faq suggestions in email filter
		/// </summary>
		[Description("Number of faq suggestions in email filter")]
		[EnumMember()]
		FaqSuggestions,
		
		/// <summary>
		/// Filename of chatAvailable image
		/// </summary>
		[Description("Filename of chatAvailable image")]
		[EnumMember()]
		ChatAvailableImage,
		
		/// <summary>
		/// Filename of chatUnavailable image
		/// </summary>
		[Description("Filename of chatUnavailable image")]
		[EnumMember()]
		ChatUnavailableImage,
		
		/// <summary>
		/// Seconds before importMail looses ownership
		/// </summary>
		[Description("Seconds before importMail looses ownership")]
		[EnumMember()]
		ImportMailTimeout,
		
		/// <summary>
		/// Show reply templates sendt to customers
		/// </summary>
		[Description("Show reply templates sendt to customers")]
		[EnumMember()]
		ShowReplyTemplatesToCustomers,
		
		/// <summary>
		/// Last request ticket limit (maxId-x)
		/// </summary>
		[Description("Last request ticket limit (maxId-x)")]
		[EnumMember()]
		LastRequestTicketLimit,
		
		/// <summary>
		/// Last request days limit
		/// </summary>
		[Description("Last request days limit")]
		[EnumMember()]
		LastRequestDaysLimit,
		
		/// <summary>
		/// Disable internal outbox.
		/// </summary>
		[Description("Disable internal outbox.")]
		[EnumMember()]
		NoEjOutbox,
		
		/// <summary>
		/// Number of idle seconds before customer is logged out(SOAP).
		/// </summary>
		[Description("Number of idle seconds before customer is logged out(SOAP).")]
		[EnumMember()]
		IdleLimitCustomerSeconds,
		
		/// <summary>
		/// ReplyTemplateUserTicketTakenOver.
		/// </summary>
		[Description("ReplyTemplateUserTicketTakenOver.")]
		[EnumMember()]
		ReplyTemplateUserTicketTakenOver,
		
		/// <summary>
		/// Enable spellchecking on eJournal 2.7
		/// </summary>
		[Description("Enable spellchecking on eJournal 2.7")]
		[EnumMember()]
		EnableSpellCheck27,
		
		/// <summary>
		/// LogPath in eJournal
		/// </summary>
		[Description("LogPath in eJournal")]
		[EnumMember()]
		LogPath,
		
		/// <summary>
		/// Max number of links or images listed on a customer
		/// </summary>
		[Description("Max number of links or images listed on a customer")]
		[EnumMember()]
		NumOfListedLinks,
		
		/// <summary>
		/// ReplyTemplatePublishKbQuestion
		/// </summary>
		[Description("ReplyTemplatePublishKbQuestion")]
		[EnumMember()]
		ReplyTemplatePublishKbQuestion,
		
		/// <summary>
		/// ReplyTemplatePublishKbAnswer
		/// </summary>
		[Description("ReplyTemplatePublishKbAnswer")]
		[EnumMember()]
		ReplyTemplatePublishKbAnswer,
		
		/// <summary>
		/// InvoiceUpdateDone
		/// </summary>
		[Description("InvoiceUpdateDone")]
		[EnumMember()]
		InvoiceUpdateDone,
		
		/// <summary>
		/// The default time_to_reply on new tickets, -1 disabled
		/// </summary>
		[Description("The default time_to_reply on new tickets, -1 disabled")]
		[EnumMember()]
		DefaultTimeToReplyOnNewTicket,
		
		/// <summary>
		/// Show auto replies sendt to customers
		/// </summary>
		[Description("Show auto replies sendt to customers")]
		[EnumMember()]
		ShowAutoRepliesToCustomers,
		
		/// <summary>
		/// Outbox delete SentMail after x days
		/// </summary>
		[Description("Outbox delete SentMail after x days")]
		[EnumMember()]
		EjournalOutboxDeleteSentMailAfter,
		
		/// <summary>
		/// Allways send mail to new customers
		/// </summary>
		[Description("Allways send mail to new customers")]
		[EnumMember()]
		AllwaysSendMailToNewCustomers,
		
		/// <summary>
		/// Number of idle seconds before customer is logged out.
		/// </summary>
		[Description("Number of idle seconds before customer is logged out.")]
		[EnumMember()]
		IdleLimitCustomerSecondsWeb,
		
		/// <summary>
		/// External authentication of customers enabled.
		/// </summary>
		[Description("External authentication of customers enabled.")]
		[EnumMember()]
		ExternalCustomerAuthEnabled,
		
		/// <summary>
		/// External authentication connection string (url).
		/// </summary>
		[Description("External authentication connection string (url).")]
		[EnumMember()]
		ExternalCustomerAuthURL,
		
		/// <summary>
		/// Do not test SMTP server ie relaying denied
		/// </summary>
		[Description("Do not test SMTP server ie relaying denied")]
		[EnumMember()]
		DoNotTestSmtp,
		
		/// <summary>
		/// Delay import of each mailbox with a given number of seconds
		/// </summary>
		[Description("Delay import of each mailbox with a given number of seconds")]
		[EnumMember()]
		DelayMailboxImport,
		
		/// <summary>
		/// Maximum sequential login attempts
		/// </summary>
		[Description("Maximum sequential login attempts")]
		[EnumMember()]
		MaxLoginAttempts,
		
		/// <summary>
		/// Number of minutes to block after MaxLoginAttempts is reached
		/// </summary>
		[Description("Number of minutes to block after MaxLoginAttempts is reached")]
		[EnumMember()]
		BlockLoginAttempts,
		
		/// <summary>
		/// ReplyTemplateWeekStat
		/// </summary>
		[Description("ReplyTemplateWeekStat")]
		[EnumMember()]
		ReplyTemplateWeekStat,
		
		/// <summary>
		/// The email address(es) of week stat recipients
		/// </summary>
		[Description("The email address(es) of week stat recipients")]
		[EnumMember()]
		WeekStatRecipient,
		
		/// <summary>
		/// Hide user sensitive statistics
		/// </summary>
		[Description("Hide user sensitive statistics")]
		[EnumMember()]
		HideUserStatistics,
		
		/// <summary>
		/// System wide time mode. 0=12hrs 1=24hrs
		/// </summary>
		[Description("System wide time mode. 0=12hrs 1=24hrs")]
		[EnumMember()]
		SystemTimeMode,
		
		/// <summary>
		/// Ignore the escaping of leading dots when encoding mail.
		/// </summary>
		[Description("Ignore the escaping of leading dots when encoding mail.")]
		[EnumMember()]
		SMTPIgnoreLeadingDotEscaping,
		
		/// <summary>
		/// Alternative Base URL for external FAQ entries. Can be empty.
		/// </summary>
		[Description("Alternative Base URL for external FAQ entries. Can be empty.")]
		[EnumMember()]
		BaseURLForFAQEntry,
		
		/// <summary>
		/// Alternative Base URL for external FAQ categories. Can be empty.
		/// </summary>
		[Description("Alternative Base URL for external FAQ categories. Can be empty.")]
		[EnumMember()]
		BaseURLForFAQCategory,
		
		/// <summary>
		/// Is system wide time mode installed?
		/// </summary>
		[Description("Is system wide time mode installed?")]
		[EnumMember()]
		SystemTimeModeInstalled,
		
		/// <summary>
		/// Block parsing of FAQ entries under customer
		/// </summary>
		[Description("Block parsing of FAQ entries under customer")]
		[EnumMember()]
		BlockCustomerFAQParsing,
		
		/// <summary>
		/// Remove user from chat topic if he has been idle long than...
		/// </summary>
		[Description("Remove user from chat topic if he has been idle long than...")]
		[EnumMember()]
		ChatUserIdleTime,
		
		/// <summary>
		/// Whether to alert chat messages
		/// </summary>
		[Description("Whether to alert chat messages")]
		[EnumMember()]
		AlertChatMessages,
		
		/// <summary>
		/// Disable external database updates when sending spm
		/// </summary>
		[Description("Disable external database updates when sending spm")]
		[EnumMember()]
		DisableExternalSpmUpdate,
		
		/// <summary>
		/// Specify an alternative SMTP server for spm
		/// </summary>
		[Description("Specify an alternative SMTP server for spm")]
		[EnumMember()]
		SpmSMTPServer,
		
		/// <summary>
		/// Default spm test from adress
		/// </summary>
		[Description("Default spm test from adress")]
		[EnumMember()]
		SpmDefaultFrom,
		
		/// <summary>
		/// Number of seconds for a notification message to live
		/// </summary>
		[Description("Number of seconds for a notification message to live")]
		[EnumMember()]
		NotificationExpire,
		
		/// <summary>
		/// Endpoint for CrystalReports of soap
		/// </summary>
		[Description("Endpoint for CrystalReports of soap")]
		[EnumMember()]
		CrystalReportsSoapEndpoint,
		
		/// <summary>
		/// Do not search email body for message tag
		/// </summary>
		[Description("Do not search email body for message tag")]
		[EnumMember()]
		DoNotSearchBodyForTag,
		
		/// <summary>
		/// ReplyTemplateHotlistNewMessage
		/// </summary>
		[Description("ReplyTemplateHotlistNewMessage")]
		[EnumMember()]
		ReplyTemplateHotlistNewMessage,
		
		/// <summary>
		/// ReplyTemplateHotlistTicketActivated
		/// </summary>
		[Description("ReplyTemplateHotlistTicketActivated")]
		[EnumMember()]
		ReplyTemplateHotlistTicketActivated,
		
		/// <summary>
		/// ReplyTemplateHotlistTicketAlarm
		/// </summary>
		[Description("ReplyTemplateHotlistTicketAlarm")]
		[EnumMember()]
		ReplyTemplateHotlistTicketAlarm,
		
		/// <summary>
		/// ReplyTemplateHotlistTicketTakenOver.
		/// </summary>
		[Description("ReplyTemplateHotlistTicketTakenOver.")]
		[EnumMember()]
		ReplyTemplateHotlistTicketTakenOver,
		
		/// <summary>
		/// LogChannels.
		/// </summary>
		[Description("LogChannels.")]
		[EnumMember()]
		LogChannels,
		
		/// <summary>
		/// Show total invoice units on top of requests
		/// </summary>
		[Description("Show total invoice units on top of requests")]
		[EnumMember()]
		ShowTotalInvoiceUnits,
		
		/// <summary>
		/// Limit of free disk space before sending warning (megabytes)
		/// </summary>
		[Description("Limit of free disk space before sending warning (megabytes)")]
		[EnumMember()]
		MinimumDiskSpace,
		
		/// <summary>
		/// Enable decoding of mail bodies before mail sorter
		/// </summary>
		[Description("Enable decoding of mail bodies before mail sorter")]
		[EnumMember()]
		DecodingMailSorter,
		
		/// <summary>
		/// Number of minutes before ImportMail should try a mail again (mode3)
		/// </summary>
		[Description("Number of minutes before ImportMail should try a mail again (mode3)")]
		[EnumMember()]
		ImportMail3ExpireTime,
		
		/// <summary>
		/// Number of minutes before ImportMail should try to analyze again (mode3)
		/// </summary>
		[Description("Number of minutes before ImportMail should try to analyze again (mode3)")]
		[EnumMember()]
		ImportMail3ExpireTimeAnalyze,
		
		/// <summary>
		/// Turn on stripping of new lines in parser commands
		/// </summary>
		[Description("Turn on stripping of new lines in parser commands")]
		[EnumMember()]
		StripNewLineInParser,
		
		/// <summary>
		/// Time of last warning mail sent about low disk space
		/// </summary>
		[Description("Time of last warning mail sent about low disk space")]
		[EnumMember()]
		LastDiskSpaceWarningAttachments,
		
		/// <summary>
		/// Time of last warning mail sent about low disk space
		/// </summary>
		[Description("Time of last warning mail sent about low disk space")]
		[EnumMember()]
		LastDiskSpaceWarningBase,
		
		/// <summary>
		/// Time of last warning mail sent about low disk space
		/// </summary>
		[Description("Time of last warning mail sent about low disk space")]
		[EnumMember()]
		LastDiskSpaceWarningText,
		
		/// <summary>
		/// If 1 the new version of importmail is enabled
		/// </summary>
		[Description("If 1 the new version of importmail is enabled")]
		[EnumMember()]
		EnableNewImportMail,
		
		/// <summary>
		/// Enable the new eJournal statistics
		/// </summary>
		[Description("Enable the new eJournal statistics")]
		[EnumMember()]
		EnableEjStat,
		
		/// <summary>
		/// Service id for this sms installation
		/// </summary>
		[Description("Service id for this sms installation")]
		[EnumMember()]
		SmsServiceId,
		
		/// <summary>
		/// Service endpoint for this sms installation
		/// </summary>
		[Description("Service endpoint for this sms installation")]
		[EnumMember()]
		SmsServiceEndpoint,
		
		/// <summary>
		/// Maximum SMS messages sent per day
		/// </summary>
		[Description("Maximum SMS messages sent per day")]
		[EnumMember()]
		MaximumSmsMessagesPerDay,
		
		/// <summary>
		/// Maximum SMS messages sent to a recipient
		/// </summary>
		[Description("Maximum SMS messages sent to a recipient")]
		[EnumMember()]
		MaximumSmsMessagesPerRecipient,
		
		/// <summary>
		/// Cellphone update done by upgrade
		/// </summary>
		[Description("Cellphone update done by upgrade")]
		[EnumMember()]
		CellphoneUpdateDone,
		
		/// <summary>
		/// The default country code for the SMS module
		/// </summary>
		[Description("The default country code for the SMS module")]
		[EnumMember()]
		DefaultSmsCountry,
		
		/// <summary>
		/// Enable streaming of database integrator data
		/// </summary>
		[Description("Enable streaming of database integrator data")]
		[EnumMember()]
		DbIntegratorEnableStreaming,
		
		/// <summary>
		/// [Deprecated] Screen chooser for New ticket screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for New ticket screen")]
		[EnumMember()]
		ScreenChooserNewTicket,
		
		/// <summary>
		/// [Deprecated] Screen chooser for List ticket top screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for List ticket top screen")]
		[EnumMember()]
		ScreenChooserListTicketTop,
		
		/// <summary>
		/// [Deprecated] Screen chooser for List ticket messages screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for List ticket messages screen")]
		[EnumMember()]
		ScreenChooserListTicketMessages,
		
		/// <summary>
		/// [Deprecated] Screen chooser for Add message screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for Add message screen")]
		[EnumMember()]
		ScreenChooserAddMessage,
		
		/// <summary>
		/// [Deprecated] Screen chooser for Edit ticket screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for Edit ticket screen")]
		[EnumMember()]
		ScreenChooserEditTicket,
		
		/// <summary>
		/// [Deprecated] Screen chooser for View customer screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for View customer screen")]
		[EnumMember()]
		ScreenChooserViewCustomer,
		
		/// <summary>
		/// [Deprecated] Screen chooser for View company screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for View company screen")]
		[EnumMember()]
		ScreenChooserViewCompany,
		
		/// <summary>
		/// [Deprecated] Screen chooser for Tickets main menu screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for Tickets main menu screen")]
		[EnumMember()]
		ScreenChooserTicketMainMenu,
		
		/// <summary>
		/// Maximum count of listed recipients in form for add message
		/// </summary>
		[Description("Maximum count of listed recipients in form for add message")]
		[EnumMember()]
		MaximumCountRecipients,
		
		/// <summary>
		/// Enable editing of messages
		/// </summary>
		[Description("Enable editing of messages")]
		[EnumMember()]
		EnableEditMessage,
		
		/// <summary>
		/// Enable new gui
		/// </summary>
		[Description("Enable new gui")]
		[EnumMember()]
		EnableNewGui,
		
		/// <summary>
		/// Hide contact person passwords
		/// </summary>
		[Description("Hide contact person passwords")]
		[EnumMember()]
		HideContactPersonPassword,
		
		/// <summary>
		/// ShowBlogicMenu
		/// </summary>
		[Description("ShowBlogicMenu")]
		[EnumMember()]
		ShowBlogicMenu,
		
		/// <summary>
		/// Path or URL to www folder
		/// </summary>
		[Description("Path or URL to www folder")]
		[EnumMember()]
		WwwPath,
		
		/// <summary>
		/// Use Parser on the SQL query on external queries
		/// </summary>
		[Description("Use Parser on the SQL query on external queries")]
		[EnumMember()]
		UseParserInDBIntegrator,
		
		/// <summary>
		/// Strings which triggers a collapsable message
		/// </summary>
		[Description("Strings which triggers a collapsable message")]
		[EnumMember()]
		CollapsableMessageStrings,
		
		/// <summary>
		/// Notify frame refresh rate
		/// </summary>
		[Description("Notify frame refresh rate")]
		[EnumMember()]
		RefreshNotifyFrameDeprecated,
		
		/// <summary>
		/// Make sure the LDAP search base field is copied once
		/// </summary>
		[Description("Make sure the LDAP search base field is copied once")]
		[EnumMember()]
		CopyLDAPSearchBase,
		
		/// <summary>
		/// Uses HTML (meta tag) redirect, instead of HTTP based
		/// </summary>
		[Description("Uses HTML (meta tag) redirect, instead of HTTP based")]
		[EnumMember()]
		UseHtmlRedirect,
		
		/// <summary>
		/// Importmail priority class
		/// </summary>
		[Description("Importmail priority class")]
		[EnumMember()]
		ImportMailProcPri,
		
		/// <summary>
		/// Keep warning log files for x days
		/// </summary>
		[Description("Keep warning log files for x days")]
		[EnumMember()]
		KeepWarningLog,
		
		/// <summary>
		/// Keep database log entries for x days
		/// </summary>
		[Description("Keep database log entries for x days")]
		[EnumMember()]
		KeepDbLog,
		
		/// <summary>
		/// Keep form keys in database for x days
		/// </summary>
		[Description("Keep form keys in database for x days")]
		[EnumMember()]
		KeepFormKeys,
		
		/// <summary>
		/// Make message internal when sender is not contact
		/// </summary>
		[Description("Make message internal when sender is not contact")]
		[EnumMember()]
		InternalMessageWhenNotCustomer,
		
		/// <summary>
		/// Soap system user password
		/// </summary>
		[Description("Soap system user password")]
		[EnumMember()]
		SoapSystemUserPassword,
		
		/// <summary>
		/// Create extra table dbi fields
		/// </summary>
		[Description("Create extra table dbi fields")]
		[EnumMember()]
		CreateExtraTableDbiFields,
		
		/// <summary>
		/// Use old regexp type in mailInFilter
		/// </summary>
		[Description("Use old regexp type in mailInFilter")]
		[EnumMember()]
		UseOldMailInFilterRegExp,
		
		/// <summary>
		/// Save discount percent with 2 decimals and also save money
		/// </summary>
		[Description("Save discount percent with 2 decimals and also save money")]
		[EnumMember()]
		NewInvoiceEntryFormat,
		
		/// <summary>
		/// Ignore return path
		/// </summary>
		[Description("Ignore return path")]
		[EnumMember()]
		IgnoreReturnPath,
		
		/// <summary>
		/// Convert profiles to clob
		/// </summary>
		[Description("Convert profiles to clob")]
		[EnumMember()]
		ConvertProfilesToClob,
		
		/// <summary>
		/// Document report folder start path id
		/// </summary>
		[Description("Document report folder start path id")]
		[EnumMember()]
		ReportStartRootFolder,
		
		/// <summary>
		/// Parse customer/company fields in search listing
		/// </summary>
		[Description("Parse customer/company fields in search listing")]
		[EnumMember()]
		ParseCustomerFields,
		
		/// <summary>
		/// Use alternative NewTicket version
		/// </summary>
		[Description("Use alternative NewTicket version")]
		[EnumMember()]
		ArriveNewTicket,
		
		/// <summary>
		/// Import message/* MIME parts as attachment, not part of the text
		/// </summary>
		[Description("Import message/* MIME parts as attachment, not part of the text")]
		[EnumMember()]
		ImportMessageAsAttachment,
		
		/// <summary>
		/// Enable DBI beta release
		/// </summary>
		[Description("Enable DBI beta release")]
		[EnumMember()]
		DBIBetaRelease,
		
		/// <summary>
		/// DBI executable
		/// </summary>
		[Description("DBI executable")]
		[EnumMember()]
		DBIExecutable,
		
		/// <summary>
		/// Mail auto faq minimum score value, also used in faq search on customer center and mailbox
		/// </summary>
		[Description("Mail auto faq minimum score value, also used in faq search on customer center and mailbox")]
		[EnumMember()]
		MailFilterMinFaqValue,
		
		/// <summary>
		/// Start the timer automatic when entering a message
		/// </summary>
		[Description("Start the timer automatic when entering a message")]
		[EnumMember()]
		AutoStartTimer,
		
		/// <summary>
		/// [Deprecated] Screen chooser for invoice screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for invoice screen")]
		[EnumMember()]
		ScreenChooserInvoiceStat,
		
		/// <summary>
		/// Limit the number of entries return in an extra table search result
		/// </summary>
		[Description("Limit the number of entries return in an extra table search result")]
		[EnumMember()]
		LimitSearchExtraTableResult,
		
		/// <summary>
		/// Set this to 1 to use WebService as transporter for SMS
		/// </summary>
		[Description("Set this to 1 to use WebService as transporter for SMS")]
		[EnumMember()]
		UseWebServiceSms,
		
		/// <summary>
		/// Last time the license info was sent [deprecated]
		/// </summary>
		[Description("Last time the license info was sent [deprecated]")]
		[EnumMember()]
		LastLicenseInfo,
		
		/// <summary>
		/// The sender name of a SMS
		/// </summary>
		[Description("The sender name of a SMS")]
		[EnumMember()]
		SmsSender,
		
		/// <summary>
		/// The channel for an outgoing SMS
		/// </summary>
		[Description("The channel for an outgoing SMS")]
		[EnumMember()]
		SmsChannel,
		
		/// <summary>
		/// Set this to 1 to turn on SMS delivery report
		/// </summary>
		[Description("Set this to 1 to turn on SMS delivery report")]
		[EnumMember()]
		UseSmsDeliveryReport,
		
		/// <summary>
		/// This values is set to 1 when finished updating ticket_customers
		/// </summary>
		[Description("This values is set to 1 when finished updating ticket_customers")]
		[EnumMember()]
		UpdateTicketCustomersDone,
		
		/// <summary>
		/// [Deprecated] Screen chooser for help pages
		/// </summary>
		[Description("[Deprecated] Screen chooser for help pages")]
		[EnumMember()]
		ScreenChooserHelpPage,
		
		/// <summary>
		/// Encrypt customer passwords
		/// </summary>
		[Description("Encrypt customer passwords")]
		[EnumMember()]
		CustomerEncryptionMethod,
		
		/// <summary>
		/// Status for batch upgrading customers password
		/// </summary>
		[Description("Status for batch upgrading customers password")]
		[EnumMember()]
		UpgradeCustomerPasswordStatus,
		
		/// <summary>
		/// Status for converting existing ScreenDefs to ejscript creation
		/// </summary>
		[Description("Status for converting existing ScreenDefs to ejscript creation")]
		[EnumMember()]
		UpgradeScreenDefinitionsToScripts,
		
		/// <summary>
		/// Enable the internal html editor in spm
		/// </summary>
		[Description("Enable the internal html editor in spm")]
		[EnumMember()]
		SpmUseHtmlEditor,
		
		/// <summary>
		/// Added field ie_sum with content in table invoice_entry
		/// </summary>
		[Description("Added field ie_sum with content in table invoice_entry")]
		[EnumMember()]
		InvoiceEntrySumAdded,
		
		/// <summary>
		/// Parse lastname first, when reading customer names
		/// </summary>
		[Description("Parse lastname first, when reading customer names")]
		[EnumMember()]
		LastnameFirst,
		
		/// <summary>
		/// Use SMS delivery reports in eMarketeer
		/// </summary>
		[Description("Use SMS delivery reports in eMarketeer")]
		[EnumMember()]
		SpmUseDeliveryReport,
		
		/// <summary>
		/// Do not kick existing login session - block new ones instead
		/// </summary>
		[Description("Do not kick existing login session - block new ones instead")]
		[EnumMember()]
		DoNotKickLoginSessions,
		
		/// <summary>
		/// [Deprecated] Screen chooser for users screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for users screen")]
		[EnumMember()]
		ScreenChooserUsers,
		
		/// <summary>
		/// [Deprecated] Screen chooser for priorities screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for priorities screen")]
		[EnumMember()]
		ScreenChooserPriorities,
		
		/// <summary>
		/// Use safe parser function on customer pages
		/// </summary>
		[Description("Use safe parser function on customer pages")]
		[EnumMember()]
		UseSafeParserFunction,
		
		/// <summary>
		/// [Deprecated] Screen chooser for categories screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for categories screen")]
		[EnumMember()]
		ScreenChooserCategories,
		
		/// <summary>
		/// Update customers with cust_email reference
		/// </summary>
		[Description("Update customers with cust_email reference")]
		[EnumMember()]
		UpdateCustomerEmails,
		
		/// <summary>
		/// Deprecated ticket.save() event script
		/// </summary>
		[Description("Deprecated ticket.save() event script")]
		[EnumMember()]
		DirtyTicketSaveEvent,
		
		/// <summary>
		/// Paste FAQ answer directly into message
		/// </summary>
		[Description("Paste FAQ answer directly into message")]
		[EnumMember()]
		PasteFaq,
		
		/// <summary>
		/// Used for version checking ejSender
		/// </summary>
		[Description("Used for version checking ejSender")]
		[EnumMember()]
		EjSenderVersion,
		
		/// <summary>
		/// Default ticket status: open
		/// </summary>
		[Description("Default ticket status: open")]
		[EnumMember()]
		DefaultTicketStatusOpen,
		
		/// <summary>
		/// Default ticket status: closed
		/// </summary>
		[Description("Default ticket status: closed")]
		[EnumMember()]
		DefaultTicketStatusClosed,
		
		/// <summary>
		/// Default ticket status: inactive
		/// </summary>
		[Description("Default ticket status: inactive")]
		[EnumMember()]
		DefaultTicketStatusInactive,
		
		/// <summary>
		/// Default ticket status: deleted
		/// </summary>
		[Description("Default ticket status: deleted")]
		[EnumMember()]
		DefaultTicketStatusDeleted,
		
		/// <summary>
		/// Default ticket status: connected
		/// </summary>
		[Description("Default ticket status: connected")]
		[EnumMember()]
		DefaultTicketStatusConnected,
		
		/// <summary>
		/// Use the old HtmlSelectTree layout (nested dropdowns)
		/// </summary>
		[Description("Use the old HtmlSelectTree layout (nested dropdowns)")]
		[EnumMember()]
		UseOldHtmlSelectTreeLayout,
		
		/// <summary>
		/// [Deprecated] Screen chooser for list knowledgebase folders screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for list knowledgebase folders screen")]
		[EnumMember()]
		ScreenChooserKnowledgeListFolders,
		
		/// <summary>
		/// [Deprecated] Screen chooser for edit knowledgebase entry screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for edit knowledgebase entry screen")]
		[EnumMember()]
		ScreenChooserKnowledgeEditKbEntry,
		
		/// <summary>
		/// [Deprecated] Screen chooser for view knowledgebase entry screen
		/// </summary>
		[Description("[Deprecated] Screen chooser for view knowledgebase entry screen")]
		[EnumMember()]
		ScreenChooserKnowledgeViewKbEntry,
		
		/// <summary>
		/// Convert screen choosers from registry to table
		/// </summary>
		[Description("Convert screen choosers from registry to table")]
		[EnumMember()]
		ConvertRegScreenChoosersToTable,
		
		/// <summary>
		/// The choosen SMS provider
		/// </summary>
		[Description("The choosen SMS provider")]
		[EnumMember()]
		SmsProvider,
		
		/// <summary>
		/// PsWinCom username
		/// </summary>
		[Description("PsWinCom username")]
		[EnumMember()]
		PsWinComUsername,
		
		/// <summary>
		/// PsWinCom password
		/// </summary>
		[Description("PsWinCom password")]
		[EnumMember()]
		PsWinComPassword,
		
		/// <summary>
		/// PsWinCom sender
		/// </summary>
		[Description("PsWinCom sender")]
		[EnumMember()]
		PsWinComSender,
		
		/// <summary>
		/// Not present comment done in upgrade
		/// </summary>
		[Description("Not present comment done in upgrade")]
		[EnumMember()]
		UpgradeNotPresentComment,
		
		/// <summary>
		/// Kb search will search for each single word
		/// </summary>
		[Description("Kb search will search for each single word")]
		[EnumMember()]
		UseWordByWordKbSearch,
		
		/// <summary>
		/// Search subject before message id for ticket connection
		/// </summary>
		[Description("Search subject before message id for ticket connection")]
		[EnumMember()]
		SearchSubjectBeforeMsgId,
		
		/// <summary>
		/// Name on ticket status done in upgrade
		/// </summary>
		[Description("Name on ticket status done in upgrade")]
		[EnumMember()]
		UpgradeTicketStatusName,
		
		/// <summary>
		/// Use only one cookie
		/// </summary>
		[Description("Use only one cookie")]
		[EnumMember()]
		UseOnlyOneCookie,
		
		/// <summary>
		/// Use panes on the viewCompany screen
		/// </summary>
		[Description("Use panes on the viewCompany screen")]
		[EnumMember()]
		ViewCompanyWithPanes,
		
		/// <summary>
		/// Use panes on the viewCustomer screen
		/// </summary>
		[Description("Use panes on the viewCustomer screen")]
		[EnumMember()]
		ViewCustomerWithPanes,
		
		/// <summary>
		/// Replaced fr with se in user table
		/// </summary>
		[Description("Replaced fr with se in user table")]
		[EnumMember()]
		ReplacedLangFrWithSe,
		
		/// <summary>
		/// Use panes on the viewExtraTableEntry screen
		/// </summary>
		[Description("Use panes on the viewExtraTableEntry screen")]
		[EnumMember()]
		ViewExtraTableEntryWithPanes,
		
		/// <summary>
		/// Copy old message before signature when adding a message
		/// </summary>
		[Description("Copy old message before signature when adding a message")]
		[EnumMember()]
		OldMessageBeforeSignature,
		
		/// <summary>
		/// Use panes on the viewTicket screen
		/// </summary>
		[Description("Use panes on the viewTicket screen")]
		[EnumMember()]
		ViewTicketWithPanes,
		
		/// <summary>
		/// Fix old creation scripts and move includes
		/// </summary>
		[Description("Fix old creation scripts and move includes")]
		[EnumMember()]
		FixCreationScripts,
		
		/// <summary>
		/// No default copy to customer on forwarding
		/// </summary>
		[Description("No default copy to customer on forwarding")]
		[EnumMember()]
		DefaultNoCustomerOnForwarding,
		
		/// <summary>
		/// Force use of https protocol
		/// </summary>
		[Description("Force use of https protocol")]
		[EnumMember()]
		ForceHTTPS,
		
		/// <summary>
		/// Use ejParser for parsing templates
		/// </summary>
		[Description("Use ejParser for parsing templates")]
		[EnumMember()]
		UseEjParserForTemplates,
		
		/// <summary>
		/// Will attempt to link cross posts inside time frame of x minutes
		/// </summary>
		[Description("Will attempt to link cross posts inside time frame of x minutes")]
		[EnumMember()]
		CrossPostMergeTimeWindow,
		
		/// <summary>
		/// Make URLs in HTML absolute
		/// </summary>
		[Description("Make URLs in HTML absolute")]
		[EnumMember()]
		UseAbsoluteURLsInHTML,
		
		/// <summary>
		/// Choose delegate algorithm
		/// </summary>
		[Description("Choose delegate algorithm")]
		[EnumMember()]
		DelegateAlgorithm,
		
		/// <summary>
		/// Display the data sources menu
		/// </summary>
		[Description("Display the data sources menu")]
		[EnumMember()]
		DisplayDataSources,
		
		/// <summary>
		/// Default value for making images included in messages inlined
		/// </summary>
		[Description("Default value for making images included in messages inlined")]
		[EnumMember()]
		InlineImagesDefault,
		
		/// <summary>
		/// Redirect to this URL after logout
		/// </summary>
		[Description("Redirect to this URL after logout")]
		[EnumMember()]
		LogoutUrl,
		
		/// <summary>
		/// Whether the profiles have been converted to element_profile
		/// </summary>
		[Description("Whether the profiles have been converted to element_profile")]
		[EnumMember()]
		ProfilesConverted,
		
		/// <summary>
		/// Use new blogic screens instead of old screens for request editing
		/// </summary>
		[Description("Use new blogic screens instead of old screens for request editing")]
		[EnumMember()]
		DefaultBlogicScreensOnEditTicket,
		
		/// <summary>
		/// Converted old searches to selectins
		/// </summary>
		[Description("Converted old searches to selectins")]
		[EnumMember()]
		SearchToSelections,
		
		/// <summary>
		/// Phone update done by upgrade
		/// </summary>
		[Description("Phone update done by upgrade")]
		[EnumMember()]
		PhoneUpdateDone,
		
		/// <summary>
		/// Who can add comments to FAQ entries (0=none, 1=customers, 2=all)
		/// </summary>
		[Description("Who can add comments to FAQ entries (0=none, 1=customers, 2=all)")]
		[EnumMember()]
		FaqAddCommentsAccess,
		
		/// <summary>
		/// Who can read comments to FAQ entries (0=none, 1=customers, 2=all)
		/// </summary>
		[Description("Who can read comments to FAQ entries (0=none, 1=customers, 2=all)")]
		[EnumMember()]
		FaqReadCommentsAccess,
		
		/// <summary>
		/// Specify an alternative SMTP server port for spm
		/// </summary>
		[Description("Specify an alternative SMTP server port for spm")]
		[EnumMember()]
		SpmSMTPServerPort,
		
		/// <summary>
		/// String to append to server MAPI/AD-string if it is not there
		/// </summary>
		[Description("String to append to server MAPI/AD-string if it is not there")]
		[EnumMember()]
		MapiServerAppendString = 202,
		
		/// <summary>
		/// Username for carrot sms
		/// </summary>
		[Description("Username for carrot sms")]
		[EnumMember()]
		CarrotUsername,
		
		/// <summary>
		/// Password for carrot sms
		/// </summary>
		[Description("Password for carrot sms")]
		[EnumMember()]
		CarrotPassword,
		
		/// <summary>
		/// Have we asked to convert the templates to utf-8?
		/// </summary>
		[Description("Have we asked to convert the templates to utf-8?")]
		[EnumMember()]
		UnicodeConvertedTemplateFolder,
		
		/// <summary>
		/// Password used by the SO integration
		/// </summary>
		[Description("Password used by the SO integration")]
		[EnumMember()]
		ZenreTixIntegrationPassword,
		
		/// <summary>
		/// Update to new dateformats for users
		/// </summary>
		[Description("Update to new dateformats for users")]
		[EnumMember()]
		UpdateUserDateFormatsDone,
		
		/// <summary>
		/// Updated cellphone and phone searchable fields
		/// </summary>
		[Description("Updated cellphone and phone searchable fields")]
		[EnumMember()]
		CellphoneAndPhoneUpdateDone,
		
		/// <summary>
		/// User specified name for unpublished workflow
		/// </summary>
		[Description("User specified name for unpublished workflow")]
		[EnumMember()]
		UnpublishedWorkflowName,
		
		/// <summary>
		/// User specified name for published workflow
		/// </summary>
		[Description("User specified name for published workflow")]
		[EnumMember()]
		PublishedWorkflowName,
		
		/// <summary>
		/// User specified name for expired workflow
		/// </summary>
		[Description("User specified name for expired workflow")]
		[EnumMember()]
		ExpiredWorkflowName,
		
		/// <summary>
		/// PID controller gain parameters for NotifyFrame load balancing
		/// </summary>
		[Description("PID controller gain parameters for NotifyFrame load balancing")]
		[EnumMember()]
		NotifyFramePidGain,
		
		/// <summary>
		/// PID controller internal parameters for NotifyFrame load balancing
		/// </summary>
		[Description("PID controller internal parameters for NotifyFrame load balancing")]
		[EnumMember()]
		NotifyFramePidParamsDeprecated,
		
		/// <summary>
		/// Desired NotifyFrame load on the server. Requests per second
		/// </summary>
		[Description("Desired NotifyFrame load on the server. Requests per second")]
		[EnumMember()]
		NotifyFrameServerLoad,
		
		/// <summary>
		/// Username for Tele2 SMS integration
		/// </summary>
		[Description("Username for Tele2 SMS integration")]
		[EnumMember()]
		Tele2SmsUsername,
		
		/// <summary>
		/// Password for Tele2 SMS integration
		/// </summary>
		[Description("Password for Tele2 SMS integration")]
		[EnumMember()]
		Tele2SmsPassword,
		
		/// <summary>
		/// WebService end point for Tele2 SMS integration
		/// </summary>
		[Description("WebService end point for Tele2 SMS integration")]
		[EnumMember()]
		Tele2Endpoint,
		
		/// <summary>
		/// Update of faq access to workflows done by upgrade
		/// </summary>
		[Description("Update of faq access to workflows done by upgrade")]
		[EnumMember()]
		UpdateFaqAccessToWorkflowDone,
		
		/// <summary>
		/// Whether the user signatures have been converted to html text
		/// </summary>
		[Description("Whether the user signatures have been converted to html text")]
		[EnumMember()]
		UserSignaturesConvertedToHtml,
		
		/// <summary>
		/// Oracle indexes have been updated
		/// </summary>
		[Description("Oracle indexes have been updated")]
		[EnumMember()]
		OracleIndexesUpdated,
		
		/// <summary>
		/// Which customers to receive mail on request selection shipment(0 = all, 1 = only primary
		/// </summary>
		[Description("Which customers to receive mail on request selection shipment(0 = all, 1 = only primary")]
		[EnumMember()]
		SpmOnlyPrimaryOnTicketSelection,
		
		/// <summary>
		/// Parser code updated in eMarketeer Message. Done = 1
		/// </summary>
		[Description("Parser code updated in eMarketeer Message. Done = 1")]
		[EnumMember()]
		SpmMsgTicketParserUpdateDone,
		
		/// <summary>
		/// User setting for old screens on edit ticket updated from registry setting. Done = 1
		/// </summary>
		[Description("User setting for old screens on edit ticket updated from registry setting. Done = 1")]
		[EnumMember()]
		UserOldScreensOnEditTicketDone,
		
		/// <summary>
		/// Use full text search functionality when available
		/// </summary>
		[Description("Use full text search functionality when available")]
		[EnumMember()]
		UseFullText,
		
		/// <summary>
		/// Hide the integrated emarketeer/mailings block flag
		/// </summary>
		[Description("Hide the integrated emarketeer/mailings block flag")]
		[EnumMember()]
		HideIntegratedEjSpmBlock,
		
		/// <summary>
		/// Define the columns used to select a customer
		/// </summary>
		[Description("Define the columns used to select a customer")]
		[EnumMember()]
		SelectCustomerColumns,
		
		/// <summary>
		/// Define the columns used to select a company
		/// </summary>
		[Description("Define the columns used to select a company")]
		[EnumMember()]
		SelectCompanyColumns,
		
		/// <summary>
		/// Define the columns used to select a ticket
		/// </summary>
		[Description("Define the columns used to select a ticket")]
		[EnumMember()]
		SelectTicketColumns,
		
		/// <summary>
		/// Did upgrade nullify ticket.activate field for tickets without postponed status? Yes = 1
		/// </summary>
		[Description("Did upgrade nullify ticket.activate field for tickets without postponed status? Yes = 1")]
		[EnumMember()]
		UpdatedActivateField,
		
		/// <summary>
		/// Has emarketeer image database been copied to new table structure?
		/// </summary>
		[Description("Has emarketeer image database been copied to new table structure?")]
		[EnumMember()]
		SpmImgDBCopied,
		
		/// <summary>
		/// Enable extended security model? (Yes = 1)
		/// </summary>
		[Description("Enable extended security model? (Yes = 1)")]
		[EnumMember()]
		SecurityModelEnabled,
		
		/// <summary>
		/// Block new panes render mode (only render selected pane)? (Yes = 1)
		/// </summary>
		[Description("Block new panes render mode (only render selected pane)? (Yes = 1)")]
		[EnumMember()]
		BlockPanesRenderMode,
		
		/// <summary>
		/// Use middle name in GUI? (Yes = 1)
		/// </summary>
		[Description("Use middle name in GUI? (Yes = 1)")]
		[EnumMember()]
		UseMiddleName,
		
		/// <summary>
		/// Profiles are converted to NS syntax
		/// </summary>
		[Description("Profiles are converted to NS syntax")]
		[EnumMember()]
		NSConvertedProfiles,
		
		/// <summary>
		/// Allow sentry to be bypassed? (1 = Explicit in ejScript
		/// </summary>
		[Description("Allow sentry to be bypassed? (1 = Explicit in ejScript")]
		[EnumMember()]
		AllowSentryBypass,
		
		/// <summary>
		/// Crm group for users
		/// </summary>
		[Description("Crm group for users")]
		[EnumMember()]
		CrmGroup,
		
		/// <summary>
		/// Crm role for admin users
		/// </summary>
		[Description("Crm role for admin users")]
		[EnumMember()]
		CrmRoleAdmin,
		
		/// <summary>
		/// Crm role for standard users
		/// </summary>
		[Description("Crm role for standard users")]
		[EnumMember()]
		CrmRoleStandard,
		
		/// <summary>
		/// Last time the license expiration time was checked
		/// </summary>
		[Description("Last time the license expiration time was checked")]
		[EnumMember()]
		LastLicenseExpirationCheck,
		
		/// <summary>
		/// ReplyTemplateLicenseExpirationWarning
		/// </summary>
		[Description("ReplyTemplateLicenseExpirationWarning")]
		[EnumMember()]
		ReplyTemplateLicenseExpirationWarning,
		
		/// <summary>
		/// Crm role for customers
		/// </summary>
		[Description("Crm role for customers")]
		[EnumMember()]
		CrmRoleCustomer,
		
		/// <summary>
		/// NS ticket for system user
		/// </summary>
		[Description("NS ticket for system user")]
		[EnumMember()]
		SystemNSKey,
		
		/// <summary>
		/// NS ticket for anon system user
		/// </summary>
		[Description("NS ticket for anon system user")]
		[EnumMember()]
		AnonNSKey,
		
		/// <summary>
		/// If the DB schema is dirty - Netserver needs restart
		/// </summary>
		[Description("If the DB schema is dirty - Netserver needs restart")]
		[EnumMember()]
		DBSchemaDirty,
		
		/// <summary>
		/// The file path to the program which performs AD authentication
		/// </summary>
		[Description("The file path to the program which performs AD authentication")]
		[EnumMember()]
		NSGetKeyPath,
		
		/// <summary>
		/// Grace datetime for allowed use of older emarketeer link format
		/// </summary>
		[Description("Grace datetime for allowed use of older emarketeer link format")]
		[EnumMember()]
		EmarketeerNewLinkGraceDate,
		
		/// <summary>
		/// Has custom notify been enabled for users? (Yes = 1)
		/// </summary>
		[Description("Has custom notify been enabled for users? (Yes = 1)")]
		[EnumMember()]
		CustomNotifyEnabled,
		
		/// <summary>
		/// If convert to seven is done, the 1, else 0
		/// </summary>
		[Description("If convert to seven is done, the 1, else 0")]
		[EnumMember()]
		ConverterDone,
		
		/// <summary>
		/// NetServer keep-alive every x seconds inside CRM
		/// </summary>
		[Description("NetServer keep-alive every x seconds inside CRM")]
		[EnumMember()]
		NetServerKeepAlive,
		
		/// <summary>
		/// Time zone for NetServer calls
		/// </summary>
		[Description("Time zone for NetServer calls")]
		[EnumMember()]
		TimeZoneForNetServer,
		
		/// <summary>
		/// The file extension used in CS
		/// </summary>
		[Description("The file extension used in CS")]
		[EnumMember()]
		UseExtension,
		
		/// <summary>
		/// Enable FAQ Search based on AJAX
		/// </summary>
		[Description("Enable FAQ Search based on AJAX")]
		[EnumMember()]
		CustomerEnableFAQAjax,
		
		/// <summary>
		/// Use folders for attachments, 10000 in each folder, folders named folder0, folder1.. (Yes = 1)
		/// </summary>
		[Description("Use folders for attachments, 10000 in each folder, folders named folder0, folder1.. (Yes = 1)")]
		[EnumMember()]
		UseAttachmentFolders,
		
		/// <summary>
		/// Do not change roles in ZenreTix Sales&Marketing
		/// </summary>
		[Description("Do not change roles in ZenreTix Sales&Marketing")]
		[EnumMember()]
		DoNotChangeSMRoles,
		
		/// <summary>
		/// Enable avatars/profile images in Customer Centre
		/// </summary>
		[Description("Enable avatars/profile images in Customer Centre")]
		[EnumMember()]
		ShowAvatarsInCustomerCentre,
		
		/// <summary>
		/// This member gets its value by counting on from MapiServerAppendString = 202, so it is
		/// 256. The members after it run up to UseCalltoOnPhoneLinks = 270, and ShowSubmitSpinner
		/// then restarts the count at 280, which leaves 271 to 279 unassigned. A member inserted
		/// anywhere between 202 and the end of that run shifts every later implicit value by one.
		/// Keys that are stored by number would then point at a different setting, so new members
		/// belong at the end of the implicit run or need an explicit value. Its Description is
		/// empty, so code that reads Description to label a setting gets nothing to show for this
		/// one.
		/// </summary>
		[Description("")]
		[EnumMember()]
		SearchEngineFilters,
		
		/// <summary>
		/// Set this to 1 to use NetServer as transporter for SMS
		/// </summary>
		[Description("Set this to 1 to use NetServer as transporter for SMS")]
		[EnumMember()]
		UseNetServerSms,
		
		/// <summary>
		/// Name of choosen SMS provider using NetServer API
		/// </summary>
		[Description("Name of choosen SMS provider using NetServer API")]
		[EnumMember()]
		NetServerSmsProvider,
		
		/// <summary>
		/// Netserver plugin sender
		/// </summary>
		[Description("Netserver plugin sender")]
		[EnumMember()]
		NsPluginSender,
		
		/// <summary>
		/// Setup has asked for setting up FastCGI
		/// </summary>
		[Description("Setup has asked for setting up FastCGI")]
		[EnumMember()]
		SetupFCGI,
		
		/// <summary>
		/// Use Impersonation for FastCGI
		/// </summary>
		[Description("Use Impersonation for FastCGI")]
		[EnumMember()]
		UseFCGIImpersonation,
		
		/// <summary>
		/// The file extension used by SOAP executables
		/// </summary>
		[Description("The file extension used by SOAP executables")]
		[EnumMember()]
		SoapUseExtension,
		
		/// <summary>
		/// Understand and send the MS Exchange header X-Auto-Response-Suppress
		/// </summary>
		[Description("Understand and send the MS Exchange header X-Auto-Response-Suppress")]
		[EnumMember()]
		UseAutoSuppressHeader,
		
		/// <summary>
		/// Has the example bounce e-mail filter been added? (Yes = 1)
		/// </summary>
		[Description("Has the example bounce e-mail filter been added? (Yes = 1)")]
		[EnumMember()]
		ExampleBounceFilterAdded,
		
		/// <summary>
		/// Clean up in table s_link is done? (Yes = 1)
		/// </summary>
		[Description("Clean up in table s_link is done? (Yes = 1)")]
		[EnumMember()]
		SLinkCleanUpDone,
		
		/// <summary>
		/// Sms box (main_in_filter) for incoming sms
		/// </summary>
		[Description("Sms box (main_in_filter) for incoming sms")]
		[EnumMember()]
		IncomingSmsBox,
		
		/// <summary>
		/// Added new legal HtmlCode in upgrade
		/// </summary>
		[Description("Added new legal HtmlCode in upgrade")]
		[EnumMember()]
		AddedLegalHtmlCodeInUpgrade,
		
		/// <summary>
		/// Default editor content, for setting font or other styling
		/// </summary>
		[Description("Default editor content, for setting font or other styling")]
		[EnumMember()]
		DefaultEditorContent,
		
		/// <summary>
		/// Whether to use the spell checker in the browser (Yes = 1)
		/// </summary>
		[Description("Whether to use the spell checker in the browser (Yes = 1)")]
		[EnumMember()]
		UseBrowserSpellCheck,
		
		/// <summary>
		/// Use callTo functionality on phone numbers for companies and contacts (Yes = 1)
		/// </summary>
		[Description("Use callTo functionality on phone numbers for companies and contacts (Yes = 1)")]
		[EnumMember()]
		UseCalltoOnPhoneLinks,
		
		/// <summary>
		/// Show spinner when submitting forms
		/// </summary>
		[Description("Show spinner when submitting forms")]
		[EnumMember()]
		ShowSubmitSpinner = 280,
		
		/// <summary>
		/// Access license page without login (Yes = 1)
		/// </summary>
		[Description("Access license page without login (Yes = 1)")]
		[EnumMember()]
		AccessLicensePageWithoutLogin,
		
		/// <summary>
		/// Hide Export button from grids (Hide = 1)
		/// </summary>
		[Description("Hide Export button from grids (Hide = 1)")]
		[EnumMember()]
		HideExportButton,
		
		/// <summary>
		/// Ids of ticket statuses that are queues, as a commaseparated list
		/// </summary>
		[Description("Ids of ticket statuses that are queues, as a commaseparated list")]
		[EnumMember()]
		QueueTicketStatuses,
		
		/// <summary>
		/// ImageResizer executable
		/// </summary>
		[Description("ImageResizer executable")]
		[EnumMember()]
		ImageResizerExecutable,
		
		/// <summary>
		/// Cleanup single Linefeeds when sending Emails through Netserver
		/// </summary>
		[Description("Cleanup single Linefeeds when sending Emails through Netserver")]
		[EnumMember()]
		CleanupLinefeedInNSMail,
		
		/// <summary>
		/// Check HTML validity when editing messages in SOEditor
		/// </summary>
		[Description("Check HTML validity when editing messages in SOEditor")]
		[EnumMember()]
		CheckHtmlValidityInSOEditor,
		
		/// <summary>
		/// Whether upgrade has converted cs:parser to [[
		/// </summary>
		[Description("Whether upgrade has converted cs:parser to [[")]
		[EnumMember()]
		UpgradeCSParserConverted,
		
		/// <summary>
		/// Default font style in &lt;body&gt; tag for CKEditor
		/// </summary>
		[Description("Default font style in <body> tag for CKEditor")]
		[EnumMember()]
		DefaultEditorBodyFont,
		
		/// <summary>
		/// String that is added to all included CSS and javascript files for cache busting
		/// </summary>
		[Description("String that is added to all included CSS and javascript files for cache busting")]
		[EnumMember()]
		CustomCacheBustingParameter,
		
		/// <summary>
		/// eMarketing links with id higher than this should use Sha1 encryption
		/// </summary>
		[Description("eMarketing links with id higher than this should use Sha1 encryption")]
		[EnumMember()]
		UseSha1OnLinks,
		
		/// <summary>
		/// Status for upgrading ejRoles to SO common roles
		/// </summary>
		[Description("Status for upgrading ejRoles to SO common roles")]
		[EnumMember()]
		UpgradeRolesConverted,
		
		/// <summary>
		/// The number of days before inbox backups are deleted
		/// </summary>
		[Description("The number of days before inbox backups are deleted")]
		[EnumMember()]
		DeleteInboxDays,
		
		/// <summary>
		/// Are the user groups converted to 7.5 (Yes = 1)
		/// </summary>
		[Description("Are the user groups converted to 7.5 (Yes = 1)")]
		[EnumMember()]
		UserGroupsConverted,
		
		/// <summary>
		/// Detect mobile devices using the HTTP_USER_AGENT variable
		/// </summary>
		[Description("Detect mobile devices using the HTTP_USER_AGENT variable")]
		[EnumMember()]
		UserAgentIsMobile,
		
		/// <summary>
		/// Detect tablet devices using the HTTP_USER_AGENT variable
		/// </summary>
		[Description("Detect tablet devices using the HTTP_USER_AGENT variable")]
		[EnumMember()]
		UserAgentIsTablet,
		
		/// <summary>
		/// Default status when taking ownership of a ticket
		/// </summary>
		[Description("Default status when taking ownership of a ticket")]
		[EnumMember()]
		DefaultStatusWhenTakingOwnership,
		
		/// <summary>
		/// Disable unauthenticated creation of new customers and requests in the customer centre
		/// </summary>
		[Description("Disable unauthenticated creation of new customers and requests in the customer centre")]
		[EnumMember()]
		DisableUnauthenticatedCreationInCustomerCentre,
		
		/// <summary>
		/// Require a confirmed email address before you can register new customers
		/// </summary>
		[Description("Require a confirmed email address before you can register new customers")]
		[EnumMember()]
		RegisterCustomerConfirmEmail,
		
		/// <summary>
		/// ReplyTemplate for customer confirm email
		/// </summary>
		[Description("ReplyTemplate for customer confirm email")]
		[EnumMember()]
		ReplyTemplateCustomerConfirmEmail,
		
		/// <summary>
		/// Reply to all button only includes recipients related to last external message
		/// </summary>
		[Description("Reply to all button only includes recipients related to last external message")]
		[EnumMember()]
		ReplyToAllOnlyLatestExternalMessage,
		
		/// <summary>
		/// Time of last removal of expired notify entries
		/// </summary>
		[Description("Time of last removal of expired notify entries")]
		[EnumMember()]
		LastCleanedExpiredNotify,
		
		/// <summary>
		/// Open the eMarketing Editor in new window
		/// </summary>
		[Description("Open the eMarketing Editor in new window")]
		[EnumMember()]
		eMarketingEditorInNewWindow,
		
		/// <summary>
		/// Key for verifying requests to the Facebook callback URL
		/// </summary>
		[Description("Key for verifying requests to the Facebook callback URL")]
		[EnumMember()]
		FacebookCallbackKey,
		
		/// <summary>
		/// The maximum number of estimated row we accept for a chart
		/// </summary>
		[Description("The maximum number of estimated row we accept for a chart")]
		[EnumMember()]
		MaxRowsForCharts,
		
		/// <summary>
		/// This is the default mails pr minutes for the mailing module
		/// </summary>
		[Description("This is the default mails pr minutes for the mailing module")]
		[EnumMember()]
		SpmDefaultMailingRate,
		
		/// <summary>
		/// This is the number of SMTP threads used when sending eMarketing
		/// </summary>
		[Description("This is the number of SMTP threads used when sending eMarketing")]
		[EnumMember()]
		SpmConcurrentSMTPThreads,
		
		/// <summary>
		/// Hide option to create new request in mailings
		/// </summary>
		[Description("Hide option to create new request in mailings")]
		[EnumMember()]
		SpmHideNewMessageOption,
		
		/// <summary>
		/// Seconds before restarting emarketing senders
		/// </summary>
		[Description("Seconds before restarting emarketing senders")]
		[EnumMember()]
		SpmTimeToRestartSenders,
		
		/// <summary>
		/// Enable to show the old reports menu item under stats
		/// </summary>
		[Description("Enable to show the old reports menu item under stats")]
		[EnumMember()]
		ShowOldReportsMenu,
		
		/// <summary>
		/// When email sending fails, retry only this many times
		/// </summary>
		[Description("When email sending fails, retry only this many times")]
		[EnumMember()]
		EmailSendingRetryLimit,
		
		/// <summary>
		/// If true (1; then thumbnails is the default mode in Mailings
		/// </summary>
		[Description("If true (1; then thumbnails is the default mode in Mailings")]
		[EnumMember()]
		ThumbnailsIsDefaultMode,
		
		/// <summary>
		/// Next local run time for Windows usage stats
		/// </summary>
		[Description("Next local run time for Windows usage stats")]
		[EnumMember()]
		UsageStatsWinNextRun,
		
		/// <summary>
		/// Next local run time for Web/CS/Pocket usage stats
		/// </summary>
		[Description("Next local run time for Web/CS/Pocket usage stats")]
		[EnumMember()]
		UsageStatsWebNextRun,
		
		/// <summary>
		/// Next local run time for data-addition usage stats
		/// </summary>
		[Description("Next local run time for data-addition usage stats")]
		[EnumMember()]
		UsageStatsDataAddNextRun,
		
		/// <summary>
		/// Next local run time for table-size usage stats
		/// </summary>
		[Description("Next local run time for table-size usage stats")]
		[EnumMember()]
		UsageStatsTableSizeNextRun,
		
		/// <summary>
		/// Next local run time for resyncing user information
		/// </summary>
		[Description("Next local run time for resyncing user information")]
		[EnumMember()]
		UserSyncResyncNextRun,
		
		/// <summary>
		/// Force IE to run in Edge mode using Meta header
		/// </summary>
		[Description("Force IE to run in Edge mode using Meta header")]
		[EnumMember()]
		ForceIEEdgeMode,
		
		/// <summary>
		/// Content Policy Provider string
		/// </summary>
		[Description("Content Policy Provider string")]
		[EnumMember()]
		CSPHeader,
		
		/// <summary>
		/// Time of day for open requests report
		/// </summary>
		[Description("Time of day for open requests report")]
		[EnumMember()]
		NotifyTimeOfDayForReport,
		
		/// <summary>
		/// Which email implementation to use. 2 = old email implementation
		/// </summary>
		[Description("Which email implementation to use. 2 = old email implementation")]
		[EnumMember()]
		EmailImplementation,
		
		/// <summary>
		/// How many seconds do we allow for curl mail timeout
		/// </summary>
		[Description("How many seconds do we allow for curl mail timeout")]
		[EnumMember()]
		CurlMailTransferTimeout,
		
		/// <summary>
		/// Disable the use of STARTTLS for Curl
		/// </summary>
		[Description("Disable the use of STARTTLS for Curl")]
		[EnumMember()]
		CurlDisableStartTls,
		
		/// <summary>
		/// Reply template for printing tickets
		/// </summary>
		[Description("Reply template for printing tickets")]
		[EnumMember()]
		ReplyTemplatePrintTicket,
		
		/// <summary>
		/// Do not use company country for new persons
		/// </summary>
		[Description("Do not use company country for new persons")]
		[EnumMember()]
		DoNotUseCompanyCountry,
		
		/// <summary>
		/// Max number of rows returned in grids
		/// </summary>
		[Description("Max number of rows returned in grids")]
		[EnumMember()]
		MaxGridRows,
		
		/// <summary>
		/// Log out old sessions when logging into new sessions,
		/// </summary>
		[Description("Log out old sessions when logging into new sessions,")]
		[EnumMember()]
		DoNotAllowMultipleLogins,
		
		/// <summary>
		/// Config values for current netserver sms plugin
		/// </summary>
		[Description("Config values for current netserver sms plugin")]
		[EnumMember()]
		NsPluginConfig,
		
		/// <summary>
		/// ReplyTemplate for customer chat log
		/// </summary>
		[Description("ReplyTemplate for customer chat log")]
		[EnumMember()]
		ReplyTemplateCustomerChatLog,
		
		/// <summary>
		/// Whether mailgun route should include out-of-office replies
		/// </summary>
		[Description("Whether mailgun route should include out-of-office replies")]
		[EnumMember()]
		MailgunIncludeOutOfOffice,
		
		/// <summary>
		/// How many 10-minute intervals should customer centre links live
		/// </summary>
		[Description("How many 10-minute intervals should customer centre links live")]
		[EnumMember()]
		TimeKeyTTL,
		
		/// <summary>
		/// Default value for 'Track all links' checkbox in new mailing
		/// </summary>
		[Description("Default value for 'Track all links' checkbox in new mailing")]
		[EnumMember()]
		DefaultTrackAllLinks,
		
		/// <summary>
		/// Added OPTIONS verb to FastCGI handlers
		/// </summary>
		[Description("Added OPTIONS verb to FastCGI handlers")]
		[EnumMember()]
		AddedOptionsFcgi,
		
		/// <summary>
		/// Add X-Mailgun-Rewrite-Sender-Header: false to email headers
		/// </summary>
		[Description("Add X-Mailgun-Rewrite-Sender-Header: false to email headers")]
		[EnumMember()]
		MailgunRewriteSenderHeader,
		
		/// <summary>
		/// Enable optimized list tickets in Customer Center for improved performance
		/// </summary>
		[Description("Enable optimized list tickets in Customer Center for improved performance")]
		[EnumMember()]
		OptimizedCustomerCenterListTickets,
		
		/// <summary>
		/// Set quick reply mode. 0=normal, 1=submit on ok, 2=removed
		/// </summary>
		[Description("Set quick reply mode. 0=normal, 1=submit on ok, 2=removed")]
		[EnumMember()]
		QuickReplyMode,
		
		/// <summary>
		/// Force immediate logging to file(more overhead)
		/// </summary>
		[Description("Force immediate logging to file(more overhead)")]
		[EnumMember()]
		ForceImmediateFileLogging,
		
		/// <summary>
		/// Time to live (in minutes) for temporary keys
		/// </summary>
		[Description("Time to live (in minutes) for temporary keys")]
		[EnumMember()]
		TemporaryKeyTTL,
		
		/// <summary>
		/// Time (in days) past expiration before hard delete of temporary keys
		/// </summary>
		[Description("Time (in days) past expiration before hard delete of temporary keys")]
		[EnumMember()]
		TemporaryKeyHardDeleteDelay,
		
		/// <summary>
		/// ReplyTemplate for sending out new links
		/// </summary>
		[Description("ReplyTemplate for sending out new links")]
		[EnumMember()]
		ReplyTemplateNewLink,
		
		/// <summary>
		/// If 2, then use legacy htmlConverter for html to plain conversion
		/// </summary>
		[Description("If 2, then use legacy htmlConverter for html to plain conversion")]
		[EnumMember()]
		UseLegacyHtmlConverter,
		
		/// <summary>
		/// Clip ticket messages at this length when showing them
		/// </summary>
		[Description("Clip ticket messages at this length when showing them")]
		[EnumMember()]
		ClipMessagesLength,
		
		/// <summary>
		/// Enable strict GDPR mode for mailings
		/// </summary>
		[Description("Enable strict GDPR mode for mailings")]
		[EnumMember()]
		StrictGDRPMode,
		
		/// <summary>
		/// ImportMail: create new persons for unknown email addresses
		/// </summary>
		[Description("ImportMail: create new persons for unknown email addresses")]
		[EnumMember()]
		ImportMailCreateUnknownPersons,
		
		/// <summary>
		/// Chat: check for idle sessions (no fetch from customer side)
		/// </summary>
		[Description("Chat: check for idle sessions (no fetch from customer side)")]
		[EnumMember()]
		ChatCheckForIdleSessions,
		
		/// <summary>
		/// ImportMail: check for invalid UTF-8 and fallback to ISO-8859-1
		/// </summary>
		[Description("ImportMail: check for invalid UTF-8 and fallback to ISO-8859-1")]
		[EnumMember()]
		ImportmailCheckInvalidUTF8,
		
		/// <summary>
		/// Recipient component searches each word and company name
		/// </summary>
		[Description("Recipient component searches each word and company name")]
		[EnumMember()]
		RecipientControlAdvancedSearch,
		
		/// <summary>
		/// Use cookies for login in customer center
		/// </summary>
		[Description("Use cookies for login in customer center")]
		[EnumMember()]
		UseCookieInCustomerCenter,
		
		/// <summary>
		/// Use sandbox for viewing ticket messages
		/// </summary>
		[Description("Use sandbox for viewing ticket messages")]
		[EnumMember()]
		SandboxTicketMessages,
		
		/// <summary>
		/// Use from address as envelope-from for mailings
		/// </summary>
		[Description("Use from address as envelope-from for mailings")]
		[EnumMember()]
		MailingsUseEnvelopeFrom,
		
		/// <summary>
		/// Have we moved system scripts to screen choosers?
		/// </summary>
		[Description("Have we moved system scripts to screen choosers?")]
		[EnumMember()]
		MovedSystemScriptsToScreenChooser,
		
		/// <summary>
		/// Faster recipient/person search, no email search
		/// </summary>
		[Description("Faster recipient/person search, no email search")]
		[EnumMember()]
		FastPersonRecipientSearch,
		
		/// <summary>
		/// Sanitize html used in mailings
		/// </summary>
		[Description("Sanitize html used in mailings")]
		[EnumMember()]
		SanitizeMailingsHtml,
		
		/// <summary>
		/// Keep existing customer center templates on disk
		/// </summary>
		[Description("Keep existing customer center templates on disk")]
		[EnumMember()]
		KeepExistingCustomerCenterTemplatesOnDisk,
		
		/// <summary>
		/// Calculate sentiment for messages less than X minutes old
		/// </summary>
		[Description("Calculate sentiment for messages less than X minutes old")]
		[EnumMember()]
		SentimentCalculationTimeframe,
		
		/// <summary>
		/// Maximum width of various UI components in forms
		/// </summary>
		[Description("Maximum width of various UI components in forms")]
		[EnumMember()]
		ComponentMaxWidth,
		
		/// <summary>
		/// Reply to customers primary email, not the one the ticket originated from
		/// </summary>
		[Description("Reply to customers primary email, not the one the ticket originated from")]
		[EnumMember()]
		ReplyToPrimaryEmail,
		
		/// <summary>
		/// Which ticket log system we are using
		/// </summary>
		[Description("Which ticket log system we are using")]
		[EnumMember()]
		TicketLogSystem,
		
		/// <summary>
		/// Comma separated strings with domains that should be allowed when checking hash on mailing links
		/// </summary>
		[Description("Comma separated strings with domains that should be allowed when checking hash on mailing links")]
		[EnumMember()]
		AllowedMailingLinksDomains,
		
		/// <summary>
		/// Setting this to 1 will disable inline support for mime types, instead creating atttachments
		/// </summary>
		[Description("Setting this to 1 will disable inline support for mime types, instead creating atttachments")]
		[EnumMember()]
		DisableImportMailInlineSupport,
		
		/// <summary>
		/// SE CB (internal use only)
		/// </summary>
		[Description("SE CB (internal use only)")]
		[EnumMember()]
		SearchEngineCallback,
		
		/// <summary>
		/// Customer center templates have been moved from disk to db
		/// </summary>
		[Description("Customer center templates have been moved from disk to db")]
		[EnumMember()]
		CustomerCenterTemplatesMovedToDB,
		
		/// <summary>
		/// Next local run time for sync of TimeKeeping
		/// </summary>
		[Description("Next local run time for sync of TimeKeeping")]
		[EnumMember()]
		TimeKeepingSyncNextRun,
		
		/// <summary>
		/// Default ticket status: spam
		/// </summary>
		[Description("Default ticket status: spam")]
		[EnumMember()]
		DefaultTicketStatusSpam,
		
		/// <summary>
		/// From here on every member has an explicit value starting at 10000, well above the
		/// implicit run that ends after ShowSubmitSpinner = 280. This block keeps its numbers even
		/// if members are added or removed above it. The implicit run would have to pass 9999
		/// before it collided with this range. These members carry no Description attribute, so a
		/// lookup of Description on them finds none.
		/// </summary>
		[EnumMember()]
		CCTAddMessage = 10000,
		
		/// <summary>
		/// The explicit values go up by one per member, from 10000 to 10025. A new member in this
		/// block needs the next unused number (10026), because a repeated number would make two
		/// names share one value.
		/// </summary>
		[EnumMember()]
		CCTCanceled = 10001,
		
		[EnumMember()]
		CCTChangeCust = 10002,
		
		[EnumMember()]
		CCTConfirmCustomer = 10003,
		
		[EnumMember()]
		CCTDoneConfirmCustomer = 10004,
		
		[EnumMember()]
		CCTDoneRegister = 10005,
		
		[EnumMember()]
		CCTEMarketeerSimpleMessage = 10006,
		
		[EnumMember()]
		CCTFramework = 10007,
		
		[EnumMember()]
		CCTListTicket = 10008,
		
		[EnumMember()]
		CCTListTickets = 10009,
		
		[EnumMember()]
		CCTLoggedIn = 10010,
		
		[EnumMember()]
		CCTLoggedOut = 10011,
		
		[EnumMember()]
		CCTLogin = 10012,
		
		[EnumMember()]
		CCTNewTicket = 10013,
		
		[EnumMember()]
		CCTNoAccess = 10014,
		
		[EnumMember()]
		CCTPasswordSent = 10015,
		
		[EnumMember()]
		CCTRegisterCust = 10016,
		
		[EnumMember()]
		CCTSendPassword = 10017,
		
		[EnumMember()]
		CCTSubscription = 10018,
		
		[EnumMember()]
		CCTTicketPosted = 10019,
		
		[EnumMember()]
		CCTViewKBCategory = 10020,
		
		[EnumMember()]
		CCTViewKBEntry = 10021,
		
		[EnumMember()]
		CCTViewKBSearch = 10022,
		
		[EnumMember()]
		CCTWelcome = 10023,
		
		/// <summary>
		/// Both this member and the one after it were placed after CCTWelcome = 10023 rather than
		/// in name order, so each keeps the value it was given. Sorting the block by name without
		/// keeping the explicit numbers would renumber stored keys.
		/// </summary>
		[EnumMember()]
		CCTUpdateSubscriptions = 10024,
		
		/// <summary>
		/// This is the highest value in the enum. The trailing comma is valid in C# and lets the
		/// next member be added without editing this line.
		/// </summary>
		[EnumMember()]
		CCTUpdateConsent = 10025,
	}
}
