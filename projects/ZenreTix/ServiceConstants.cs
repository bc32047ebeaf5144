namespace ZenreTix;

/// <summary>
/// Callback raised when a database context logs out.
/// </summary>
public delegate void QuadaDorLogOut();

/// <summary>
/// The outcome from applying different ZenreTix ticket combinations with the WCF behavior to include user versions.
/// </summary>
public enum UpgradeStatus
{
  /// <summary>Same version.</summary>
  NoUpgrade = 0,

  /// <summary>Minor version difference, upgrade is optional.</summary>
  Optional = 1,

  /// <summary>Major version difference, upgrade is recommended.</summary>
  Required = 2,

  /// <summary>Client version is newer than the server version.</summary>
  DowngradeRequired = 3
};

/// <summary>
/// Each list name is paired with a numeric id or table id; keep the pairs in step when adding or
/// changing a list, since the name and number identify the same list.
/// </summary>
public static class ListNameConstants
{
    /// <summary>
    /// Const Value for the GetListByName for the WebPanels
    /// </summary>
    public const int WebPanelId = 30001;

    /// <summary>
    /// Const Value for the GetListByName for the WebPanels
    /// </summary>
    public const string WebPanel = "webpanel"; // name:webpanel; id:30001;

    /// <summary>
    /// Const Value for the GetListByName for the Chat
    /// </summary>
    public const int ChatId = 30002;

    /// <summary>
    /// Const Value for the GetListByName for the Chat
    /// </summary>
    public const string Chat = "chat"; // name:chat; id:30002;

    /// <summary>
    /// Const Value for the GetListByName for email templates
    /// </summary>
    public const int EmailTemplateId = 30003;

    /// <summary>
    /// Const Value for the GetListByName for email templates
    /// </summary>
    public const string EmailTemplate = "mailhtmltemplate"; // name:mailhtmltemplate; id:30003;

    /// <summary>
    /// Const record Type for the GetListByName for email templates
    /// </summary>
    public const int EmailRecordType = 3; // name:mailhtmltemplate; id:30003;

    /// <summary>
    /// Const Value for the GetListByName for the Document templates
    /// </summary>
    public const string DocTmpl = "docTmpl";

    /// <summary>
    /// Const Value from CRMSoap99_9.xsd for the GetListByName for the Document templates
    /// </summary>
    public const int DocTmplTableId = 130;

    /// <summary>
    /// Const Value for the GetListByName for extended applications
    /// </summary>
    public const string ExtApp = "extapp";

    /// <summary>
    /// Const Value from Crm_NetServer_Basicssoap.xsd for the GetListByName for the extended applications
    /// </summary>
    public const int ExtAppTableId = 133;

    /// <summary>
    /// Const Value for the GetListByName for user defined lists
    /// </summary>
    public const string UdList = "udlist";

    /// <summary>
    /// Const Value from CRMSoap0304.xsd for the GetListByName for user defined lists
    /// </summary>
    public const int UdListTableId = 136;

    /// <summary>
    /// Const Value for the GetListByName for resources
    /// </summary>
    public const string Resource = "resource";
    /// <summary>
    /// Const Value from CRMSoap0408.xsd for the GetListByName for resources
    /// </summary>
    public const int ResourceSubList = 1;

    /// <summary>
    /// Const Value for the GetListByName for Associates
    /// </summary>
    public const string Associate = "associate";
    /// <summary>
    /// Const Value from CRMSoap0408.xsd for the GetListByName for Associates
    /// </summary>
    public const int AssociateTableId = 2;
}

/// <summary>
/// Used to identify the ZenreTix System User
/// </summary>
public static class ServiceConstants
{
    /// <summary>
    /// Const Value for the EJ user
    /// </summary>
    public const int SystemEjUserId = 1;

    /// <summary>
    /// Value used to mark an empty value
    /// </summary>
    public const int EmptyValue = -1;

    /// <summary>
    /// Maximum size for the email body in the database
    /// </summary>
    public const int MaxMessageBodySize = 1024000;

    /// <summary>
    /// Table domain for traceId field
    /// </summary>
    public const int ExtraFieldTicketTableDomain = 4;

    /// <summary>
    /// Table domain for traceId field
    /// </summary>
    public const int ExtraFieldMessageTableDomain = 8;
}
