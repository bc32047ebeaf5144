/*
 * Implements the client side of IArchiveAgent by forwarding each call to a WCF archive service
 * through the Execute helper inherited from SoWcfClient. Every method takes the same path. A first
 * delegate copies the caller's arguments onto a Services87 request object, converting CRM types
 * with a Converters ToServices87 method where the wire type differs. A second delegate passes that
 * request to the IWcfArchiveService operation of the same name, and the reply's Response member is
 * either converted back with FromServices87 or returned as is. The class declares no fields, so
 * its methods keep nothing of their own between calls, and the void methods discard the reply. The
 * methods ending in 2 send columns, sort order, restriction and entities as single strings rather
 * than typed arrays, so no converter runs on those arguments.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87;

using ZenreTix.Services87.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services87 {
    using IWcfArchiveService = IWcfArchiveService;

    /// <summary>
    /// The attribute ties this proxy to IArchiveAgent at ServiceAgentVersion.Services87, so every
    /// request and reply type below is from the Services87 contract. Pairing it with another
    /// version's types would leave the attribute and the wire contract out of step.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemote (typeof (IArchiveAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services87)]
    public class ArchiveAgentWcfProxy : SoWcfClient<IWcfArchiveService>, IArchiveAgent {
        #region Remote Service Implementations
        /// <summary>
        /// The fill delegate is empty, so every field of the default result is decided on the
        /// server side. The reply is then converted into the CRM ArchiveListResult.
        /// </summary>
        public ArchiveListResult CreateDefaultArchiveListResult () {
            // The request and response types are given to Execute as explicit type arguments and
            // must belong to the same operation, because Execute's return value is typed as the
            // response and assigned here.
            WcfArchiveService.CreateDefaultArchiveListResultResponse response = Execute<WcfArchiveService.CreateDefaultArchiveListResultRequest, WcfArchiveService.CreateDefaultArchiveListResultResponse> (
                delegate (WcfArchiveService.CreateDefaultArchiveListResultRequest r) {
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.CreateDefaultArchiveListResultRequest r) {
                    // Calls the service operation that has the same name as this method and passes
                    // the request object to it untouched.
                    return service.CreateDefaultArchiveListResult (r);
                }
            );
            // Only the Response member of the reply is kept. ArchiveListResultConverter maps it
            // from the Services87 type to the CRM type that the interface returns.
            return Converters.ArchiveListResultConverter.FromServices87 (response. Response);
        }

        /// <summary>
        /// Sends no arguments, so which filter comes back is decided entirely on the server side.
        /// </summary>
        public ActivityFilter GetActivityFilter () {
            WcfArchiveService.GetActivityFilterResponse response = Execute<WcfArchiveService.GetActivityFilterRequest, WcfArchiveService.GetActivityFilterResponse> (
                delegate (WcfArchiveService.GetActivityFilterRequest r) {
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetActivityFilterRequest r) {
                    return service.GetActivityFilter (r);
                }
            );
            // ActivityFilterConverter turns the Services87 filter into the CRM ActivityFilter.
            // SetActivityFilter uses the same converter in the opposite direction.
            return Converters.ActivityFilterConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// This is the write counterpart of GetActivityFilter. A filter that is read, changed and
        /// written back passes through ActivityFilterConverter once in each direction.
        /// </summary>
        public void SetActivityFilter (ActivityFilter activityFilter) {
            Execute<WcfArchiveService.SetActivityFilterRequest, WcfArchiveService.SetActivityFilterResponse> (
                delegate (WcfArchiveService.SetActivityFilterRequest r) {
                    // The filter is converted inside the fill delegate. The conversion therefore
                    // runs when Execute invokes the delegate, not when SetActivityFilter is
                    // entered.
                    r. ActivityFilter = Converters.ActivityFilterConverter.ToServices87 (activityFilter);
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.SetActivityFilterRequest r) {
                    // The SetActivityFilterResponse returned here is not kept, because the method
                    // returns nothing.
                    return service.SetActivityFilter (r);
                }
            );
        }
        /// <summary>
        /// Group ids go on the wire as a plain int array with no converter. The int array in the
        /// reply is returned as is, so the caller receives the deserialized array directly.
        /// </summary>
        public int[] GetGroupAssociateIds (int[] groupIds) {
            WcfArchiveService.GetGroupAssociateIdsResponse response = Execute<WcfArchiveService.GetGroupAssociateIdsRequest, WcfArchiveService.GetGroupAssociateIdsResponse> (
                delegate (WcfArchiveService.GetGroupAssociateIdsRequest r) {
                    r. GroupIds = groupIds;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetGroupAssociateIdsRequest r) {
                    return service.GetGroupAssociateIds (r);
                }
            );
            return response. Response;
        }

        /// <summary>
        /// Both strings are copied onto the request unchanged. The proxy does no null or empty
        /// check, so such values reach the server as given.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfiguration (string guiName, string providerName) {
            WcfArchiveService.GetArchiveConfigurationResponse response = Execute<WcfArchiveService.GetArchiveConfigurationRequest, WcfArchiveService.GetArchiveConfigurationResponse> (
                delegate (WcfArchiveService.GetArchiveConfigurationRequest r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveConfigurationRequest r) {
                    return service.GetArchiveConfiguration (r);
                }
            );
            // The Services87 configuration is mapped to the CRM ArchiveConfiguration.
            // GetArchiveConfigurationWithContext uses the same converter.
            return Converters.ArchiveConfigurationConverter.FromServices87 (response. Response);
        }

        /// <summary>
        /// Behaves like GetArchiveConfiguration with an extra context string. It has its own
        /// request type and service operation and shares only ArchiveConfigurationConverter for the
        /// reply.
        /// </summary>
        public ArchiveConfiguration GetArchiveConfigurationWithContext (string guiName, string providerName, string context) {
            WcfArchiveService.GetArchiveConfigurationWithContextResponse response = Execute<WcfArchiveService.GetArchiveConfigurationWithContextRequest, WcfArchiveService.GetArchiveConfigurationWithContextResponse> (
                delegate (WcfArchiveService.GetArchiveConfigurationWithContextRequest r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveConfigurationWithContextRequest r) {
                    return service.GetArchiveConfigurationWithContext (r);
                }
            );
            return Converters.ArchiveConfigurationConverter.FromServices87 (response. Response);
        }

        /// <summary>
        /// Column widths travel as strings, one per array element, with no conversion. The reply
        /// carries nothing that this method returns.
        /// </summary>
        public void SetColumnWidths (string guiName, string[] columnWidths) {
            Execute<WcfArchiveService.SetColumnWidthsRequest, WcfArchiveService.SetColumnWidthsResponse> (
                delegate (WcfArchiveService.SetColumnWidthsRequest r) {
                    r. GuiName = guiName;
                    r. ColumnWidths = columnWidths;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.SetColumnWidthsRequest r) {
                    return service.SetColumnWidths (r);
                }
            );
        }

        /// <summary>
        /// The entity names are sent unchanged, alongside guiName and providerName. The reply is
        /// discarded just as in the other setters.
        /// </summary>
        public void SetChosenEntities (string guiName, string providerName, string[] entities) {
            Execute<WcfArchiveService.SetChosenEntitiesRequest, WcfArchiveService.SetChosenEntitiesResponse> (
                delegate (WcfArchiveService.SetChosenEntitiesRequest r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                    r. Entities = entities;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.SetChosenEntitiesRequest r) {
                    return service.SetChosenEntities (r);
                }
            );
        }

        /// <summary>
        /// Works like SetChosenEntities but fills ChosenColumns. The array is passed through as
        /// given, with no check on its length or contents.
        /// </summary>
        public void SetChosenColumns (string guiName, string providerName, string[] chosenColumns) {
            Execute<WcfArchiveService.SetChosenColumnsRequest, WcfArchiveService.SetChosenColumnsResponse> (
                delegate (WcfArchiveService.SetChosenColumnsRequest r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                    r. ChosenColumns = chosenColumns;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.SetChosenColumnsRequest r) {
                    return service.SetChosenColumns (r);
                }
            );
        }

        /// <summary>
        /// This is the typed variant. The sortOrder and restriction arrays from
        /// ZenreTix.CRM.ArchiveLists must be converted to their Services87 forms, while the columns
        /// and entities string arrays are sent unchanged.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns (string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize) {
            WcfArchiveService.GetArchiveListByColumnsResponse response = Execute<WcfArchiveService.GetArchiveListByColumnsRequest, WcfArchiveService.GetArchiveListByColumnsResponse> (
                delegate (WcfArchiveService.GetArchiveListByColumnsRequest r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    // Both conversions run inside the fill delegate. If a converter throws, it
                    // does so while Execute is running, before the service operation is called.
                    r. SortOrder = Converters.ArchiveOrderByInfoConverter.ToServices87 (sortOrder);
                        r. Restriction = Converters.ArchiveRestrictionInfoConverter.ToServices87 (restriction);
                    r. Entities = entities;
                    // page and pageSize are passed as given. The proxy neither validates nor
                    // clamps them, so any range rule is applied on the server.
                    r. Page = page;
                    r. PageSize = pageSize;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsRequest r) {
                    return service.GetArchiveListByColumns (r);
                }
            );
            // Reply items are converted to CRM ArchiveListItem objects with
            // ArchiveListItemConverter, the same converter used by every method here that returns
            // ArchiveListItem[].
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Matches GetArchiveListByColumns except that it adds a context string and uses the
        /// separate WithContext request type and operation.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext (string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context) {
            WcfArchiveService.GetArchiveListByColumnsWithContextResponse response = Execute<WcfArchiveService.GetArchiveListByColumnsWithContextRequest, WcfArchiveService.GetArchiveListByColumnsWithContextResponse> (
                delegate (WcfArchiveService.GetArchiveListByColumnsWithContextRequest r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    r. SortOrder = Converters.ArchiveOrderByInfoConverter.ToServices87 (sortOrder);
                        r. Restriction = Converters.ArchiveRestrictionInfoConverter.ToServices87 (restriction);
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    // Context is the only field that differs from the request built in
                    // GetArchiveListByColumns. It is sent unchanged.
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithContextRequest r) {
                    return service.GetArchiveListByColumnsWithContext (r);
                }
            );
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }

        /// <summary>
        /// Lists by guiName instead of by explicit columns, so no Columns field is set, unlike in
        /// the ByColumns variants. sortOrder and restriction are still converted to Services87.
        /// </summary>
        public ArchiveListItem[] GetArchiveList (string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize) {
            WcfArchiveService.GetArchiveListResponse response = Execute<WcfArchiveService.GetArchiveListRequest, WcfArchiveService.GetArchiveListResponse> (
                delegate (WcfArchiveService.GetArchiveListRequest r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                    r. SortOrder = Converters.ArchiveOrderByInfoConverter.ToServices87 (sortOrder);
                        r. Restriction = Converters.ArchiveRestrictionInfoConverter.ToServices87 (restriction);
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListRequest r) {
                    return service.GetArchiveList (r);
                }
            );
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Matches GetArchiveList with an added context string. It builds its own WithContext
        /// request and converts the reply with ArchiveListItemConverter.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext (string guiName, string providerName, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string context) {
            WcfArchiveService.GetArchiveListWithContextResponse response = Execute<WcfArchiveService.GetArchiveListWithContextRequest, WcfArchiveService.GetArchiveListWithContextResponse> (
                delegate (WcfArchiveService.GetArchiveListWithContextRequest r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                    r. SortOrder = Converters.ArchiveOrderByInfoConverter.ToServices87 (sortOrder);
                        r. Restriction = Converters.ArchiveRestrictionInfoConverter.ToServices87 (restriction);
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListWithContextRequest r) {
                    return service.GetArchiveListWithContext (r);
                }
            );
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Returns an ArchiveListResult, converted by ArchiveListResultConverter, instead of a bare
        /// item array. The extra options string is sent unchanged.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader (string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options) {
            WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse response = Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest, WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse> (
                delegate (WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    r. SortOrder = Converters.ArchiveOrderByInfoConverter.ToServices87 (sortOrder);
                        r. Restriction = Converters.ArchiveRestrictionInfoConverter.ToServices87 (restriction);
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    r. Options = options;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest r) {
                    return service.GetArchiveListByColumnsWithHeader (r);
                }
            );
            return Converters.ArchiveListResultConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Sends an empty request. The string array of provider names in the reply is returned
        /// without conversion.
        /// </summary>
        public string[] GetProviderNames () {
            WcfArchiveService.GetProviderNamesResponse response = Execute<WcfArchiveService.GetProviderNamesRequest, WcfArchiveService.GetProviderNamesResponse> (
                delegate (WcfArchiveService.GetProviderNamesRequest r) {
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetProviderNamesRequest r) {
                    return service.GetProviderNames (r);
                }
            );
            return response. Response;
        }
        /// <summary>
        /// This is the header variant with both options and context. It converts sortOrder and
        /// restriction like the other typed methods and returns an ArchiveListResult.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext (string providerName, string[] columns, ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] sortOrder, ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize, string options, string context) {
            WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse response = Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse> (
                delegate (WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    r. SortOrder = Converters.ArchiveOrderByInfoConverter.ToServices87 (sortOrder);
                        r. Restriction = Converters.ArchiveRestrictionInfoConverter.ToServices87 (restriction);
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    r. Options = options;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest r) {
                    return service.GetArchiveListByColumnsWithHeaderWithContext (r);
                }
            );
            return Converters.ArchiveListResultConverter.FromServices87 (response. Response);
        }

        /// <summary>
        /// Column metadata is converted from Services87 types into
        /// ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo.
        /// </summary>
        public ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] GetAvailableColumns (string providerName, string context) {
            // providerName and context are plain strings copied onto the request with no
            // conversion.
            WcfArchiveService.GetAvailableColumnsResponse response = Execute<WcfArchiveService.GetAvailableColumnsRequest, WcfArchiveService.GetAvailableColumnsResponse> (
                delegate (WcfArchiveService.GetAvailableColumnsRequest r) {
                    r. ProviderName = providerName;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetAvailableColumnsRequest r) {
                    return service.GetAvailableColumns (r);
                }
            );
            return Converters.ArchiveColumnInfoConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Entities come back as Services87 list items, and MDOListItemConverter converts them to
        /// MDOListItem. providerName and context are sent unchanged.
        /// </summary>
        public MDOListItem[] GetAvailableEntities (string providerName, string context) {
            WcfArchiveService.GetAvailableEntitiesResponse response = Execute<WcfArchiveService.GetAvailableEntitiesRequest, WcfArchiveService.GetAvailableEntitiesResponse> (
                delegate (WcfArchiveService.GetAvailableEntitiesRequest r) {
                    r. ProviderName = providerName;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetAvailableEntitiesRequest r) {
                    return service.GetAvailableEntities (r);
                }
            );
            return Converters.MDOListItemConverter.FromServices87 (response. Response);
        }

        /// <summary>
        /// This is the string-based counterpart of GetArchiveListByColumns. Columns, sortOrder,
        /// restrictions and entities are each a single string, copied to the request without a
        /// converter, so their format is whatever the server parses.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumns2 (string providerName, string columns, string sortOrder, string restrictions, string entities, int page, int pageSize) {
            WcfArchiveService.GetArchiveListByColumns2Response response = Execute<WcfArchiveService.GetArchiveListByColumns2Request, WcfArchiveService.GetArchiveListByColumns2Response> (
                delegate (WcfArchiveService.GetArchiveListByColumns2Request r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    r. SortOrder = sortOrder;
                    // This request type names its field Restrictions, while the other requests
                    // ending in 2 use Restriction. Each assignment must use the name of its own
                    // request type.
                    r. Restrictions = restrictions;
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumns2Request r) {
                    return service.GetArchiveListByColumns2 (r);
                }
            );
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Matches GetArchiveListByColumns2 plus a context string. Its restriction argument is
        /// assigned to a field named Restriction.
        /// </summary>
        public ArchiveListItem[] GetArchiveListByColumnsWithContext2 (string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string context) {
            WcfArchiveService.GetArchiveListByColumnsWithContext2Response response = Execute<WcfArchiveService.GetArchiveListByColumnsWithContext2Request, WcfArchiveService.GetArchiveListByColumnsWithContext2Response> (
                delegate (WcfArchiveService.GetArchiveListByColumnsWithContext2Request r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    r. SortOrder = sortOrder;
                    r. Restriction = restriction;
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithContext2Request r) {
                    return service.GetArchiveListByColumnsWithContext2 (r);
                }
            );
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }

        /// <summary>
        /// This is the string-based counterpart of GetArchiveList. It sets GuiName instead of
        /// Columns, passes sortOrder, restriction and entities through unconverted, and converts
        /// only the reply items.
        /// </summary>
        public ArchiveListItem[] GetArchiveList2 (string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize) {
            WcfArchiveService.GetArchiveList2Response response = Execute<WcfArchiveService.GetArchiveList2Request, WcfArchiveService.GetArchiveList2Response> (
                delegate (WcfArchiveService.GetArchiveList2Request r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                    r. SortOrder = sortOrder;
                    r. Restriction = restriction;
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveList2Request r) {
                    return service.GetArchiveList2 (r);
                }
            );
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Matches GetArchiveList2 with an added context string. It uses its own WithContext2
        /// request type and operation.
        /// </summary>
        public ArchiveListItem[] GetArchiveListWithContext2 (string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context) {
            WcfArchiveService.GetArchiveListWithContext2Response response = Execute<WcfArchiveService.GetArchiveListWithContext2Request, WcfArchiveService.GetArchiveListWithContext2Response> (
                delegate (WcfArchiveService.GetArchiveListWithContext2Request r) {
                    r. GuiName = guiName;
                    r. ProviderName = providerName;
                    r. SortOrder = sortOrder;
                    r. Restriction = restriction;
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListWithContext2Request r) {
                    return service.GetArchiveListWithContext2 (r);
                }
            );
            return Converters.ArchiveListItemConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// The string-based header variant. Only the ArchiveListResult in the reply goes through a
        /// converter, and every argument is sent as given.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeader2 (string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options) {
            WcfArchiveService.GetArchiveListByColumnsWithHeader2Response response = Execute<WcfArchiveService.GetArchiveListByColumnsWithHeader2Request, WcfArchiveService.GetArchiveListByColumnsWithHeader2Response> (
                delegate (WcfArchiveService.GetArchiveListByColumnsWithHeader2Request r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    r. SortOrder = sortOrder;
                    r. Restriction = restriction;
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    r. Options = options;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeader2Request r) {
                    return service.GetArchiveListByColumnsWithHeader2 (r);
                }
            );
            return Converters.ArchiveListResultConverter.FromServices87 (response. Response);
        }
        /// <summary>
        /// Combines the string arguments with options and context. It is the string-based match for
        /// GetArchiveListByColumnsWithHeaderWithContext and returns the converted
        /// ArchiveListResult.
        /// </summary>
        public ArchiveListResult GetArchiveListByColumnsWithHeaderWithContext2 (string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context) {
            WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response response = Execute<WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response> (
                delegate (WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request r) {
                    r. ProviderName = providerName;
                    r. Columns = columns;
                    r. SortOrder = sortOrder;
                    r. Restriction = restriction;
                    r. Entities = entities;
                    r. Page = page;
                    r. PageSize = pageSize;
                    r. Options = options;
                    r. Context = context;
                }, 
                delegate (IWcfArchiveService service, WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request r) {
                    return service.GetArchiveListByColumnsWithHeaderWithContext2 (r);
                }
            );
            // ArchiveListResultConverter is the same converter that the typed header methods and
            // CreateDefaultArchiveListResult use for their replies.
            return Converters.ArchiveListResultConverter.FromServices87 (response. Response);
        }
        #endregion

     }
}
