/*
 * Declares three WCF request-reply service contracts. The first covers customer service settings,
 * sessions, chat, templates and tickets. The second covers a dash model of dashboards, themes,
 * tiles and tile definitions, and the third a separate dashboard-and-tile model. Each operation
 * takes one request object and returns one response object, both nested in a class named after the
 * implementing service, so the interfaces hold no logic and all work happens in whatever class
 * implements them. All three contracts share one XML namespace and are exposed under their short
 * Name, so default wire actions take the form namespace/ContractName/OperationName.
 */
namespace ZenreTix.Services88.Wcf;

using System.ServiceModel;
using System.Web.Services;

/// <summary>
/// Declaration of Wcf web services for CustomerService
/// </summary>
[WsdlDocumentationAttribute("Declaration of Wcf web services for CustomerService")]
[ServiceContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfCustomerServiceService", Name = "CustomerService")]
public interface IWcfCustomerServiceService {

    /// <summary>
    /// Because the contract sets Name to CustomerService and leaves Action unset, this operation's
    /// default action is the contract namespace followed by
    /// /CustomerService/CreateDefaultCustomerCenterConfig, and the reply action adds a Response
    /// suffix. Renaming the method changes that action and breaks clients built from the published
    /// contract. Renaming the interface does not, since the wire name comes from Name. The returned
    /// entity is the starting point for SaveCustomerCenterConfig when creating a new config.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new CustomerCenterConfig.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigResponse CreateDefaultCustomerCenterConfig(ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultCustomerCenterConfigRequest request);

    /// <summary>
    /// Creates or updates depending on whether the entity's id is empty. An entity from
    /// GetCustomerCenterConfig is therefore updated, while one from
    /// CreateDefaultCustomerCenterConfig is created.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing CustomerCenterConfig or creates a new CustomerCenterConfig if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigResponse SaveCustomerCenterConfig(ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveCustomerCenterConfigRequest request);

    /// <summary>
    /// IsOneWay is not set, so the client waits for DeleteCustomerCenterConfigResponse and a failed
    /// delete can reach the caller as a fault instead of being lost.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the CustomerCenterConfig")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigResponse DeleteCustomerCenterConfig(ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteCustomerCenterConfigRequest request);

    /// <summary>
    /// This contract offers create-default, save and get operations for MailboxEntity, but no
    /// delete operation.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new MailboxEntity.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultMailboxEntityResponse CreateDefaultMailboxEntity(ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultMailboxEntityRequest request);

    /// <summary>
    /// A mailbox read with GetMailboxEntity keeps its id and is updated here. One from
    /// CreateDefaultMailboxEntity has no id yet and is created.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing MailboxEntity or creates a new MailboxEntity if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveMailboxEntityResponse SaveMailboxEntity(ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveMailboxEntityRequest request);

    /// <summary>
    /// SmsConfig has create-default, save and a GetSmsConfig read in this contract, but no delete
    /// operation.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new SmsConfig.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigResponse CreateDefaultSmsConfig(ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateDefaultSmsConfigRequest request);

    /// <summary>
    /// To change existing settings, send back the entity from GetSmsConfig with its id intact. An
    /// entity with an empty id creates another SmsConfig.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing SmsConfig or creates a new SmsConfig if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSmsConfigResponse SaveSmsConfig(ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSmsConfigRequest request);

    /// <summary>
    /// One request carries every session to delete, so removing many sessions costs one round trip
    /// rather than one call per session.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the specified chat sessions.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteChatSessionsResponse DeleteChatSessions(ZenreTix.Services88.Wcf.WcfCustomerServiceService.DeleteChatSessionsRequest request);

    /// <summary>
    /// The result depends on the user named in the request. A user holding only the Listen role
    /// counts as a member just as a manager does.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get all chat TOPICS which this user is a member of. Members means that you have at least one of: Can Respond, Notifications, Listen or Manager")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.ChatSessionsForUserResponse ChatSessionsForUser(ZenreTix.Services88.Wcf.WcfCustomerServiceService.ChatSessionsForUserRequest request);

    /// <summary>
    /// Acts on cached toggle values rather than a stored entity, and this contract has no matching
    /// read operation for them.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Update the cached FeatureToggles for CS")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesResponse UpdateFeatureToggles(ZenreTix.Services88.Wcf.WcfCustomerServiceService.UpdateFeatureTogglesRequest request);

    /// <summary>
    /// Reports only whether a handler exists for the given event, so a caller can check this before
    /// calling ExecuteEventHandlers.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Check if an eventhandler exists for a given enum")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.EventHandlerExistsResponse EventHandlerExists(ZenreTix.Services88.Wcf.WcfCustomerServiceService.EventHandlerExistsRequest request);

    /// <summary>
    /// CreateSession, SessionIsValid and RemoveSession form the login lifecycle of a CS user:
    /// create a session, check it on later calls, and remove it at the end.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Creates a login session for a CS user")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateSessionResponse CreateSession(ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateSessionRequest request);

    /// <summary>
    /// Final step of the lifecycle started by CreateSession. After this call, the removed session
    /// should no longer be used by the client.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Remove a login session for a CS user")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.RemoveSessionResponse RemoveSession(ZenreTix.Services88.Wcf.WcfCustomerServiceService.RemoveSessionRequest request);

    /// <summary>
    /// Use this to check a session obtained from CreateSession before relying on it, since
    /// RemoveSession can end that session.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Check if a CS session is valid")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.SessionIsValidResponse SessionIsValid(ZenreTix.Services88.Wcf.WcfCustomerServiceService.SessionIsValidRequest request);

    /// <summary>
    /// Complements ChatSessionsForUser: that call lists the topics a user belongs to, while this
    /// one only reports whether any notification exists.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Check if user has any chat notification")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.HasChatNotifyResponse HasChatNotify(ZenreTix.Services88.Wcf.WcfCustomerServiceService.HasChatNotifyRequest request);

    /// <summary>
    /// Confirms both ends hold the same symmetric keys. A mismatch would otherwise show up only
    /// later, when a value encrypted on one side fails to decrypt on the other.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Do a test to check that we are using the same encryption keys")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionResponse CheckSymmetricEncryption(ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckSymmetricEncryptionRequest request);

    /// <summary>
    /// Single-entity read that feeds SaveCustomerCenterConfig. The returned entity keeps its id, so
    /// saving it back updates the config rather than creating one.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a CustomerCenterConfig object..")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigResponse GetCustomerCenterConfig(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerCenterConfigRequest request);

    /// <summary>
    /// Bulk counterpart to GetCustomerCenterConfig: the array it returns is the kind of input
    /// SaveAllCustomerCenterConfigs takes back.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get all rows from cust_config as an array of CustomerCenterConfig entities")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsResponse GetAllCustomerCenterConfigs(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetAllCustomerCenterConfigsRequest request);

    /// <summary>
    /// Writes the whole array in one round trip instead of one SaveCustomerCenterConfig call per
    /// config.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Save an array of CustomerCenterConfig entities to the database")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsResponse SaveAllCustomerCenterConfigs(ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveAllCustomerCenterConfigsRequest request);

    /// <summary>
    /// Only reports on the core templates. Reading and changing template content goes through
    /// GetSystemTemplateSettings and SaveSystemTemplateSettings.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Checks whether the core html templates are customized")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesResponse CheckIfCustomizedTemplates(ZenreTix.Services88.Wcf.WcfCustomerServiceService.CheckIfCustomizedTemplatesRequest request);

    /// <summary>
    /// The URL is resolved on the server from the module name, so clients ask by name instead of
    /// building service addresses themselves.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("This method will convert a module name into a Service URL.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetProgramUrlResponse GetProgramUrl(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetProgramUrlRequest request);

    /// <summary>
    /// Get a FAQ entry, ment to be displayed for a customer. This can either be a link to the FAQ entry on Custom Center, or it can be the answer and question. This is dependent on Registry setting with reg_id=157
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get a FAQ entry, ment to be displayed for a customer. This can either be a link to the FAQ entry on Custom Center, or it can be the answer and question. This is dependent on Registry setting with reg_id=157")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetFaqForCustomerResponse GetFaqForCustomer(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetFaqForCustomerRequest request);

    /// <summary>
    /// Bundles the startup data into a single response carrier, so a starting client needs one
    /// round trip for it.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get the carrier with data that Service needs when starting up")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupResponse GetCustomerServiceStartup(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetCustomerServiceStartupRequest request);

    /// <summary>
    /// Runs the handlers registered for the event given in the request. EventHandlerExists answers
    /// only whether any such handler is present.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("This method will execute event handlers in CRMScript for a given event.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.ExecuteEventHandlersResponse ExecuteEventHandlers(ZenreTix.Services88.Wcf.WcfCustomerServiceService.ExecuteEventHandlersRequest request);

    /// <summary>
    /// This method will get all registered mailboxes in Service
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("This method will get all registered mailboxes in Service")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxesResponse GetMailboxes(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxesRequest request);

    /// <summary>
    /// Reads one mailbox, whereas GetMailboxes returns all registered mailboxes. The result keeps
    /// its id, so passing it to SaveMailboxEntity updates that mailbox.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a MailboxEntity object..")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxEntityResponse GetMailboxEntity(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetMailboxEntityRequest request);

    /// <summary>
    /// The server selects one language version and parses it, so the caller receives parser output
    /// rather than the stored template source.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get a specific langauge version of the reply template, and run this trough the parser")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetParsedTemplateResponse GetParsedTemplate(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetParsedTemplateRequest request);

    /// <summary>
    /// Send the returned entity to SaveSmsConfig to change the provider settings. Keep its id so
    /// the save updates the config instead of creating a second one.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get the SmsConfig settings for Customer Service sms providers.")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSmsConfigResponse GetSmsConfig(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSmsConfigRequest request);

    /// <summary>
    /// The test sends a real message, so every call has the side effect of an outgoing email. Being
    /// request-reply, the caller waits until the test has finished.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("This method will do a test of a SMTP account, by sending an email to a special @zenretix.com account")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.TestSmtpServerResponse TestSmtpServer(ZenreTix.Services88.Wcf.WcfCustomerServiceService.TestSmtpServerRequest request);

    /// <summary>
    /// Figures are calculated on the server and returned ready for the status page, so the client
    /// only displays them.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Returns the calculated results for the required statistics for the Customer Service Status Page")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetStatisticsResponse GetStatistics(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetStatisticsRequest request);

    /// <summary>
    /// Read half of the system template pair. After editing, its result is the natural input to
    /// SaveSystemTemplateSettings.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Returns system template settings")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSystemTemplateSettingsResponse GetSystemTemplateSettings(ZenreTix.Services88.Wcf.WcfCustomerServiceService.GetSystemTemplateSettingsRequest request);

    /// <summary>
    /// Validation runs inside the save. Because the operation is request-reply, an exception thrown
    /// when validation fails reaches the client as a WCF fault.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Saves and validates updated system templates. Throws exception if validation fails")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSystemTemplateSettingsResponse SaveSystemTemplateSettings(ZenreTix.Services88.Wcf.WcfCustomerServiceService.SaveSystemTemplateSettingsRequest request);

    /// <summary>
    /// This method create a new ticket in the same way as importMail would import an email. It accepts RFC822 formatted data
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("This method create a new ticket in the same way as importMail would import an email. It accepts RFC822 formatted data")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataResponse CreateTicketFromMailData(ZenreTix.Services88.Wcf.WcfCustomerServiceService.CreateTicketFromMailDataRequest request);

    /// <summary>
    /// This method will add a message to an existing request in the sam way as importMail would do it from an email. It accepts RFC822 formatted data
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("This method will add a message to an existing request in the sam way as importMail would do it from an email. It accepts RFC822 formatted data")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.AddMessageFromMailDataResponse AddMessageFromMailData(ZenreTix.Services88.Wcf.WcfCustomerServiceService.AddMessageFromMailDataRequest request);

    /// <summary>
    /// This method wil search for tickets matching title or id
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("This method wil search for tickets matching title or id")]
    ZenreTix.Services88.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdResponse FindTicketsByTitleOrId(ZenreTix.Services88.Wcf.WcfCustomerServiceService.FindTicketsByTitleOrIdRequest request);
}

/// <summary>
/// Declaration of Wcf web services for Dash
/// </summary>
[WsdlDocumentationAttribute("Declaration of Wcf web services for Dash")]
[ServiceContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfDashService", Name = "Dash")]
public interface IWcfDashService {

    /// <summary>
    /// The contract Name Dash makes this operation's default action the shared namespace followed
    /// by /Dash/CreateDefaultDash, which keeps it distinct from the Dashboard contract's operations
    /// in the same namespace. ConfigurationName WcfDashService is the key a service or endpoint
    /// configuration entry must use to bind this contract.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new Dash.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashResponse CreateDefaultDash(ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashRequest request);

    /// <summary>
    /// Creates or updates depending on whether the id is empty. A Dash from CreateDefaultDash is
    /// therefore created, while one from GetDash is changed in place.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing Dash or creates a new Dash if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfDashService.SaveDashResponse SaveDash(ZenreTix.Services88.Wcf.WcfDashService.SaveDashRequest request);

    /// <summary>
    /// Ends the lifecycle begun by CreateDefaultDash and SaveDash for the Dash given in the
    /// request.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the Dash")]
    ZenreTix.Services88.Wcf.WcfDashService.DeleteDashResponse DeleteDash(ZenreTix.Services88.Wcf.WcfDashService.DeleteDashRequest request);

    /// <summary>
    /// Only a create-default operation exists here for DashCollection. GetDashCollection reads the
    /// collection for the current associate, and no Save or Delete for it is declared.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new DashCollection.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashCollectionResponse CreateDefaultDashCollection(ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashCollectionRequest request);

    /// <summary>
    /// Starts a new theme, which SaveDashTheme then creates because the entity has no id yet.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new DashTheme.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashThemeResponse CreateDefaultDashTheme(ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashThemeRequest request);

    /// <summary>
    /// Follows the same create-or-update rule as the other Save operations. A theme read with
    /// GetDashTheme keeps its id and is therefore updated.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing DashTheme or creates a new DashTheme if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfDashService.SaveDashThemeResponse SaveDashTheme(ZenreTix.Services88.Wcf.WcfDashService.SaveDashThemeRequest request);

    /// <summary>
    /// DashTheme is an entity separate from Dash, with its own create-default, save, get and delete
    /// operations.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the DashTheme")]
    ZenreTix.Services88.Wcf.WcfDashService.DeleteDashThemeResponse DeleteDashTheme(ZenreTix.Services88.Wcf.WcfDashService.DeleteDashThemeRequest request);

    /// <summary>
    /// Gives generic defaults. CreateDefaultTileForEntity instead fills the measure fields from a
    /// chosen entity.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new DashTile.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileResponse CreateDefaultDashTile(ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileRequest request);

    /// <summary>
    /// Saves a single tile. Placement and order on a dashboard are handled by AddTileToDashboard,
    /// AddNewTileToDashboard and SaveDashTiles.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing DashTile or creates a new DashTile if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileResponse SaveDashTile(ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileRequest request);

    /// <summary>
    /// Deletes the tile itself. Tile definitions, selections and HTML data have their own
    /// operations, so removing a DashTileDefinition is a separate call.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the DashTile")]
    ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileResponse DeleteDashTile(ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileRequest request);

    /// <summary>
    /// Loading default values into a new DashTileDefinition.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new DashTileDefinition.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileDefinitionResponse CreateDefaultDashTileDefinition(ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultDashTileDefinitionRequest request);

    /// <summary>
    /// Updates the existing DashTileDefinition or creates a new DashTileDefinition if the id parameter is empty.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing DashTileDefinition or creates a new DashTileDefinition if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileDefinitionResponse SaveDashTileDefinition(ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileDefinitionRequest request);

    /// <summary>
    /// Deletes the DashTileDefinition
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the DashTileDefinition")]
    ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileDefinitionResponse DeleteDashTileDefinition(ZenreTix.Services88.Wcf.WcfDashService.DeleteDashTileDefinitionRequest request);

    /// <summary>
    /// The returned Dash keeps its id, so a SaveDash call on it updates the dash. Use
    /// DuplicateDashboard to get a copy instead.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a Dash object..")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashResponse GetDash(ZenreTix.Services88.Wcf.WcfDashService.GetDashRequest request);

    /// <summary>
    /// Places an existing tile after the tiles already ranked on the dashboard. For example, if the
    /// highest rank present were 3, the added tile would be ranked after it.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Add a tile to a dashboard with next rank")]
    ZenreTix.Services88.Wcf.WcfDashService.AddTileToDashboardResponse AddTileToDashboard(ZenreTix.Services88.Wcf.WcfDashService.AddTileToDashboardRequest request);

    /// <summary>
    /// Differs from AddTileToDashboard only in that the tile is new rather than existing. Both
    /// append at the next rank, leaving the order of placed tiles as it was.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Add a new tile to a dashboard with next rank")]
    ZenreTix.Services88.Wcf.WcfDashService.AddNewTileToDashboardResponse AddNewTileToDashboard(ZenreTix.Services88.Wcf.WcfDashService.AddNewTileToDashboardRequest request);

    /// <summary>
    /// The whole copy, sub elements included, happens in one server call, so the client does not
    /// read and re-save each tile itself.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Duplicate for the dashboard and all the sub elements")]
    ZenreTix.Services88.Wcf.WcfDashService.DuplicateDashboardResponse DuplicateDashboard(ZenreTix.Services88.Wcf.WcfDashService.DuplicateDashboardRequest request);

    /// <summary>
    /// Returns the dashboards in their stored order. GetDashCollection instead scopes its result to
    /// the current associate.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets the ordered list of dashboards")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashListResponse GetDashList(ZenreTix.Services88.Wcf.WcfDashService.GetDashListRequest request);

    /// <summary>
    /// Scoped to the current associate, so the result depends on who makes the call.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a collection of dashboards for the current associate")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashCollectionResponse GetDashCollection(ZenreTix.Services88.Wcf.WcfDashService.GetDashCollectionRequest request);

    /// <summary>
    /// Reads one theme. Its id makes a later SaveDashTheme call an update.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a DashTheme object..")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashThemeResponse GetDashTheme(ZenreTix.Services88.Wcf.WcfDashService.GetDashThemeRequest request);

    /// <summary>
    /// Reads a single tile. GetDashTiles returns every tile of a dashboard in order when more than
    /// one is needed.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a DashTile object..")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashTileResponse GetDashTile(ZenreTix.Services88.Wcf.WcfDashService.GetDashTileRequest request);

    /// <summary>
    /// The list position is the tile order. Pass the same list, reordered, to SaveDashTiles to
    /// change it.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets the ordered list of tiles for a dashboard")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashTilesResponse GetDashTiles(ZenreTix.Services88.Wcf.WcfDashService.GetDashTilesRequest request);

    /// <summary>
    /// Stores the order given by list position, so the list from GetDashTiles can be rearranged and
    /// sent back in one call.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Saves the ordered list of tiles for a dashboard")]
    ZenreTix.Services88.Wcf.WcfDashService.SaveDashTilesResponse SaveDashTiles(ZenreTix.Services88.Wcf.WcfDashService.SaveDashTilesRequest request);

    /// <summary>
    /// Only the new selection's id comes back, so using or copying the selection needs a further
    /// call such as CopyTileSelection.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Returns the id to a dashboard tile selection")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDashTileSelectionFromEntityResponse CreateDashTileSelectionFromEntity(ZenreTix.Services88.Wcf.WcfDashService.CreateDashTileSelectionFromEntityRequest request);

    /// <summary>
    /// Unlike GetTempTileSelection and GetSecondaryTempTileSelection, this copy is not described as
    /// temporary or personal.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Copy Tile Selection for the dashboard")]
    ZenreTix.Services88.Wcf.WcfDashService.CopyTileSelectionResponse CopyTileSelection(ZenreTix.Services88.Wcf.WcfDashService.CopyTileSelectionRequest request);

    /// <summary>
    /// Works on a temporary personal copy, so a user can change it while the original selection
    /// stays as it was.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Copy selection to temporary personal tile selection")]
    ZenreTix.Services88.Wcf.WcfDashService.GetTempTileSelectionResponse GetTempTileSelection(ZenreTix.Services88.Wcf.WcfDashService.GetTempTileSelectionRequest request);

    /// <summary>
    /// Same as GetTempTileSelection but with a secondary temporary copy, so two temporary
    /// selections can exist for a user without one replacing the other.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Copy selection to secondary temporary personal tile selection")]
    ZenreTix.Services88.Wcf.WcfDashService.GetSecondaryTempTileSelectionResponse GetSecondaryTempTileSelection(ZenreTix.Services88.Wcf.WcfDashService.GetSecondaryTempTileSelectionRequest request);

    /// <summary>
    /// Counting all rows by the primary key field gives a tile whose default value is the number of
    /// rows of the chosen entity.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Set Measure to CountAll and MeasureField to primary key field")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileForEntityResponse CreateDefaultTileForEntity(ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileForEntityRequest request);

    /// <summary>
    /// Tile-level counterpart to DuplicateDashboard: the tile's sub elements are copied along with
    /// it.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Duplicate for the tile and all the sub elements")]
    ZenreTix.Services88.Wcf.WcfDashService.DuplicateTileResponse DuplicateTile(ZenreTix.Services88.Wcf.WcfDashService.DuplicateTileRequest request);

    /// <summary>
    /// Gets a DashTileDefinition object..
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a DashTileDefinition object..")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashTileDefinitionResponse GetDashTileDefinition(ZenreTix.Services88.Wcf.WcfDashService.GetDashTileDefinitionRequest request);

    /// <summary>
    /// Set Measure to CountAll and MeasureField to primary key field
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Set Measure to CountAll and MeasureField to primary key field")]
    ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileDefinitionForEntityResponse CreateDefaultTileDefinitionForEntity(ZenreTix.Services88.Wcf.WcfDashService.CreateDefaultTileDefinitionForEntityRequest request);

    /// <summary>
    /// Applies only to definitions whose TileType is HTML and returns one HTML body.
    /// GetDashTileHtmlList returns the bodies for all registered languages at once.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get HTML for a dashboard tile definition with TileType = HTML")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlResponse GetDashTileHtml(ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlRequest request);

    /// <summary>
    /// Get HTML for a dashboard tile definition with TileType = HTML. Retrieve a list with all registered languages.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get HTML for a dashboard tile definition with TileType = HTML. Retrieve a list with all registered languages.")]
    ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlListResponse GetDashTileHtmlList(ZenreTix.Services88.Wcf.WcfDashService.GetDashTileHtmlListRequest request);

    /// <summary>
    /// Set the HTML data for a tile with TileType = HTML.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Set the HTML data for a tile with TileType = HTML.")]
    ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileHtmlListResponse SaveDashTileHtmlList(ZenreTix.Services88.Wcf.WcfDashService.SaveDashTileHtmlListRequest request);
}

/// <summary>
/// Declaration of Wcf web services for Dashboard
/// </summary>
[WsdlDocumentationAttribute("Declaration of Wcf web services for Dashboard")]
[ServiceContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName = "WcfDashboardService", Name = "Dashboard")]
public interface IWcfDashboardService {

    /// <summary>
    /// Dashboard is a contract separate from Dash, with ConfigurationName WcfDashboardService and
    /// Name Dashboard. Its default actions therefore read namespace/Dashboard/OperationName, for
    /// example ending in /Dashboard/CreateDefaultDashboard, and a client needs a proxy for this
    /// contract, not the Dash one.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new Dashboard.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfDashboardService.CreateDefaultDashboardResponse CreateDefaultDashboard(ZenreTix.Services88.Wcf.WcfDashboardService.CreateDefaultDashboardRequest request);

    /// <summary>
    /// Creates when the id is empty and updates otherwise. A dashboard from CreateDefaultDashboard
    /// is therefore created, and one from GetDashboard updated.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing Dashboard or creates a new Dashboard if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfDashboardService.SaveDashboardResponse SaveDashboard(ZenreTix.Services88.Wcf.WcfDashboardService.SaveDashboardRequest request);

    /// <summary>
    /// Deletes one dashboard. Its tiles are DashboardTile entities, which have their own delete in
    /// DeleteDashboardTile.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the Dashboard")]
    ZenreTix.Services88.Wcf.WcfDashboardService.DeleteDashboardResponse DeleteDashboard(ZenreTix.Services88.Wcf.WcfDashboardService.DeleteDashboardRequest request);

    /// <summary>
    /// Starting point for a new tile, which SaveDashboardTile creates. CreateNewFromTemplate is the
    /// other way to get a fresh tile.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Loading default values into a new DashboardTile.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
    ZenreTix.Services88.Wcf.WcfDashboardService.CreateDefaultDashboardTileResponse CreateDefaultDashboardTile(ZenreTix.Services88.Wcf.WcfDashboardService.CreateDefaultDashboardTileRequest request);

    /// <summary>
    /// Create-or-update by id, like SaveDashboard. A tile from GetDashboardTile or
    /// GetDashboardTiles keeps its id and so is updated.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Updates the existing DashboardTile or creates a new DashboardTile if the id parameter is empty.")]
    ZenreTix.Services88.Wcf.WcfDashboardService.SaveDashboardTileResponse SaveDashboardTile(ZenreTix.Services88.Wcf.WcfDashboardService.SaveDashboardTileRequest request);

    /// <summary>
    /// Removes the tile entity. Which tile sits in a given dashboard position is changed through
    /// SetTile instead.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Deletes the DashboardTile")]
    ZenreTix.Services88.Wcf.WcfDashboardService.DeleteDashboardTileResponse DeleteDashboardTile(ZenreTix.Services88.Wcf.WcfDashboardService.DeleteDashboardTileRequest request);

    /// <summary>
    /// Reads one dashboard. GetDashboards returns all of an associate's dashboards in a single
    /// call.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a Dashboard object..")]
    ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardResponse GetDashboard(ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardRequest request);

    /// <summary>
    /// One request returns every dashboard of the associate, instead of one GetDashboard call per
    /// dashboard.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets all dashboards for an associate")]
    ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardsResponse GetDashboards(ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardsRequest request);

    /// <summary>
    /// In this contract the layout is position-based, set tile by tile through this call, rather
    /// than the ranked lists used by the Dash contract.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Sets tile in the given dashboard position")]
    ZenreTix.Services88.Wcf.WcfDashboardService.SetTileResponse SetTile(ZenreTix.Services88.Wcf.WcfDashboardService.SetTileRequest request);

    /// <summary>
    /// Reads a single tile. GetDashboardTiles reads several by id in one call.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets a DashboardTile object..")]
    ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardTileResponse GetDashboardTile(ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardTileRequest request);

    /// <summary>
    /// Batches what would otherwise be one GetDashboardTile call per id into a single round trip.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets an array of dashboard tiles for the provided ids")]
    ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardTilesResponse GetDashboardTiles(ZenreTix.Services88.Wcf.WcfDashboardService.GetDashboardTilesRequest request);

    /// <summary>
    /// Lets a caller that holds only a chart id reach the standard, non-personal tile for it.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Gets the standard tile (not personal tile) corresponding to the given chart id")]
    ZenreTix.Services88.Wcf.WcfDashboardService.GetStandardDashboardTileFromChartIdResponse GetStandardDashboardTileFromChartId(ZenreTix.Services88.Wcf.WcfDashboardService.GetStandardDashboardTileFromChartIdRequest request);

    /// <summary>
    /// GetDataWithSelection carries the same documentation string but its own request and response
    /// types. The two therefore stay separate operations, with actions ending in /Dashboard/GetData
    /// and /Dashboard/GetDataWithSelection.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get data for this tile")]
    ZenreTix.Services88.Wcf.WcfDashboardService.GetDataResponse GetData(ZenreTix.Services88.Wcf.WcfDashboardService.GetDataRequest request);

    /// <summary>
    /// Derives a new tile from an existing one used as a template, as an alternative to starting
    /// from CreateDefaultDashboardTile.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Create new tile from another tile used as template")]
    ZenreTix.Services88.Wcf.WcfDashboardService.CreateNewFromTemplateResponse CreateNewFromTemplate(ZenreTix.Services88.Wcf.WcfDashboardService.CreateNewFromTemplateRequest request);

    /// <summary>
    /// WCF requires operation names to be unique within a contract. That is why this is a
    /// separately named operation rather than an overload of GetData that takes a different request
    /// type.
    /// </summary>
    [OperationContractAttribute]
    [WsdlDocumentationAttribute("Get data for this tile")]
    ZenreTix.Services88.Wcf.WcfDashboardService.GetDataWithSelectionResponse GetDataWithSelection(ZenreTix.Services88.Wcf.WcfDashboardService.GetDataWithSelectionRequest request);
}
