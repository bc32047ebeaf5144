// DO NOT CHANGE THIS CODE
// -----------------------
// Please make your changes on the contract, and re-run the code generator.
namespace ZenreTix.Services85.Wcf
{
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel;
    using System.Web.Services;
    using System.Xml.Serialization;
    using ZenreTix;
    using ZenreTix.Services;
    using ZenreTix.Services85;

    /// <summary>
    /// The contract fixes three names that other code relies on: the XML namespace, the contract
    /// name Archive that clients see, and WcfArchiveService, which endpoint configuration uses to
    /// refer to this contract. Changing any of them breaks clients or configuration that still use
    /// the old value.
    /// </summary>
    [WsdlDocumentationAttribute(@"Declaration of Wcf web services for Archive")]
    [ServiceContractAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ConfigurationName="WcfArchiveService", Name="Archive")]
    public interface IWcfArchiveService
    {
        
        // Methods

        [WsdlDocumentationAttribute(@"Loading default values into a new ArchiveListResult.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        [OperationContractAttribute()]
        WcfArchiveService.CreateDefaultArchiveListResultResponse CreateDefaultArchiveListResult(WcfArchiveService.CreateDefaultArchiveListResultRequest request);

        /// <summary>
        /// Each operation takes one request message and returns one response message, both nested
        /// types of WcfArchiveService. A new input or output therefore goes into those message
        /// types, and the method keeps its single parameter.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get activity filter for the specified list.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetActivityFilterResponse GetActivityFilter(WcfArchiveService.GetActivityFilterRequest request);

        /// <summary>
        /// This is the counterpart of GetActivityFilter. The filter set here for a list is what
        /// GetActivityFilter is documented to return for the same list.
        /// </summary>
        [WsdlDocumentationAttribute(@"Set activity filter for the specified list.")]
        [OperationContractAttribute()]
        WcfArchiveService.SetActivityFilterResponse SetActivityFilter(WcfArchiveService.SetActivityFilterRequest request);

        /// <summary>
        /// OperationContract is given no Name here or anywhere in this contract, so each operation
        /// is named after its method on the wire. Renaming a method renames the operation that
        /// existing clients call.
        /// </summary>
        [WsdlDocumentationAttribute(@"Returns the  associate ids that belongs to the given groups")]
        [OperationContractAttribute()]
        WcfArchiveService.GetGroupAssociateIdsResponse GetGroupAssociateIds(WcfArchiveService.GetGroupAssociateIdsRequest request);

        /// <summary>
        /// The configuration key has two parts: a provider name that must match an archive provider
        /// plugin, and a free-form gui name. Two gui names over one provider therefore address two
        /// separate configurations.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get the configuration for one archive. The configuration is keyed by a combination of archive provider name and gui name. The archive provider name must match an archive provider plugin; the gui name is an arbitrary string used to distinguish multiple occurrences of the same underlying provider in a gui.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveConfigurationResponse GetArchiveConfiguration(WcfArchiveService.GetArchiveConfigurationRequest request);

        /// <summary>
        /// This is the same two-part lookup as GetArchiveConfiguration plus a context parameter.
        /// Operation names in a WCF contract must be unique, so this variant is told apart by its
        /// WithContext suffix and cannot be an overload.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get the configuration for one archive, with context parameter. The configuration is keyed by a combination of archive provider name and gui name. The archive provider name must match an archive provider plugin; the gui name is an arbitrary string used to distinguish multiple occurrences of the same underlying provider in a gui.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveConfigurationWithContextResponse GetArchiveConfigurationWithContext(WcfArchiveService.GetArchiveConfigurationWithContextRequest request);

        /// <summary>
        /// Widths are stored against a set of columns together with a GUI name. That is the same
        /// gui name that is half of the archive configuration key.
        /// </summary>
        [WsdlDocumentationAttribute(@"Set the column widths for the given set of columns and GUI name. ")]
        [OperationContractAttribute()]
        WcfArchiveService.SetColumnWidthsResponse SetColumnWidths(WcfArchiveService.SetColumnWidthsRequest request);

        /// <summary>
        /// The chosen-entity state written here is shared with SelectableMDOList.SetSelected on the
        /// archiveEntities: list. A change made through either route applies to the same provider
        /// and gui name combination.
        /// </summary>
        [WsdlDocumentationAttribute(@"Set the currently chosen entities for the given gui name/provider name combination. This service corresponds to the SetSelected method of the SelectableMDOList service, for a list called archiveEntities: plus the archive provider name and gui name as its additionalInfo.")]
        [OperationContractAttribute()]
        WcfArchiveService.SetChosenEntitiesResponse SetChosenEntities(WcfArchiveService.SetChosenEntitiesRequest request);

        /// <summary>
        /// The chosen columns set here are what GetArchiveList, GetArchiveListWithContext and their
        /// 2 variants are documented to return. Those operations need this call, or the matching
        /// SelectableMDOList.SetSelected, to have happened first.
        /// </summary>
        [WsdlDocumentationAttribute(@"Set the currently chosen columns for the given gui name/provider name combination. This service corresponds to the SetSelected method of the SelectableMDOList service, for a list called archiveColumns: plus the archive provider name and gui name as its additionalInfo.")]
        [OperationContractAttribute()]
        WcfArchiveService.SetChosenColumnsResponse SetChosenColumns(WcfArchiveService.SetChosenColumnsRequest request);

        /// <summary>
        /// The request carries its own restrictions, ordering and chosen columns. So, unlike
        /// GetArchiveList, this operation is documented not to read the chosen-column state.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list, explicitly specifying the restrictions, orderby and chosen columns.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumnsResponse GetArchiveListByColumns(WcfArchiveService.GetArchiveListByColumnsRequest request);

        /// <summary>
        /// This differs from GetArchiveListByColumns only by the added context parameter.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list with context parameter, explicitly specifying the restrictions, orderby and chosen columns.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumnsWithContextResponse GetArchiveListByColumnsWithContext(WcfArchiveService.GetArchiveListByColumnsWithContextRequest request);

        /// <summary>
        /// Call order matters here: the columns come from the stored chosen-column state. A
        /// SetChosenColumns call between two page requests can change the columns of the later
        /// page.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of data for an archive. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListResponse GetArchiveList(WcfArchiveService.GetArchiveListRequest request);

        /// <summary>
        /// This is the context form of GetArchiveList, and it reads the same stored chosen-column
        /// state.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of data for an archive, with context parameter. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListWithContextResponse GetArchiveListWithContext(WcfArchiveService.GetArchiveListWithContextRequest request);

        /// <summary>
        /// Options arrive as one name/value formatted string rather than typed fields. The response
        /// carries a header with extra information beside the rows, which makes this the variant
        /// for callers that need more than the rows.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list, explicitly specifying the restrictions, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse GetArchiveListByColumnsWithHeader(WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request);

        /// <summary>
        /// The names returned are the archive provider names that the configuration, column and
        /// list operations take as their provider key.
        /// </summary>
        [WsdlDocumentationAttribute(@"Return list of all archive provider names")]
        [OperationContractAttribute()]
        WcfArchiveService.GetProviderNamesResponse GetProviderNames(WcfArchiveService.GetProviderNamesRequest request);

        /// <summary>
        /// This variant combines the context parameter, explicit columns, the options string and
        /// the header response.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list, with context parameter, explicitly specifying the restrictions, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse GetArchiveListByColumnsWithHeaderWithContext(WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request);

        /// <summary>
        /// Lists every column the provider supports, independent of any gui name.
        /// GetArchiveConfiguration gives the configuration for one provider and gui name pair.
        /// </summary>
        [WsdlDocumentationAttribute(@"Return list of all columns supported by an archive provider. See also GetArchiveConfiguration.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetAvailableColumnsResponse GetAvailableColumns(WcfArchiveService.GetAvailableColumnsRequest request);

        /// <summary>
        /// This is the entity counterpart of GetAvailableColumns. It lists every entity the
        /// provider supports, whereas SetChosenEntities stores a choice for one provider and gui
        /// name.
        /// </summary>
        [WsdlDocumentationAttribute(@"Return list of all entities supported by an archive provider. See also GetArchiveConfiguration.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetAvailableEntitiesResponse GetAvailableEntities(WcfArchiveService.GetAvailableEntitiesRequest request);

        /// <summary>
        /// The 2 suffix marks the form that takes restrictions as a string. Because operation names
        /// must be unique, the suffix is all that separates it from GetArchiveListByColumns on the
        /// wire.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list, explicitly specifying the restrictions as a string, orderby and chosen columns.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumns2Response GetArchiveListByColumns2(WcfArchiveService.GetArchiveListByColumns2Request request);

        /// <summary>
        /// This is the string-restriction form of GetArchiveListByColumnsWithContext.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list with context parameter, explicitly specifying the restrictions as a string, orderby and chosen columns.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumnsWithContext2Response GetArchiveListByColumnsWithContext2(WcfArchiveService.GetArchiveListByColumnsWithContext2Request request);

        /// <summary>
        /// This is the string-restriction form of GetArchiveList. It still takes its columns from
        /// the chosen-column state, so the same call-order rule applies.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of data for an archive using a restriction string. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveList2Response GetArchiveList2(WcfArchiveService.GetArchiveList2Request request);

        /// <summary>
        /// This is the string-restriction form of GetArchiveListWithContext, again reading the
        /// chosen-column state.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of data for an archive using restrictions as strings, with context parameter. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListWithContext2Response GetArchiveListWithContext2(WcfArchiveService.GetArchiveListWithContext2Request request);

        /// <summary>
        /// This is the string-restriction form of GetArchiveListByColumnsWithHeader, with the same
        /// options string and header response.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list, explicitly specifying the restrictions as strings, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumnsWithHeader2Response GetArchiveListByColumnsWithHeader2(WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request);

        /// <summary>
        /// This is the string-restriction form of the context header variant, and the last of the
        /// eight 2-suffixed list operations.
        /// </summary>
        [WsdlDocumentationAttribute(@"Get a page of results for an archive list, with context parameter, explicitly specifying the restrictions as strings, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        [OperationContractAttribute()]
        WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response GetArchiveListByColumnsWithHeaderWithContext2(WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request);
    }
}
