using ZenreTix.Services84;
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf
{
    /// <summary>
    /// Declaration of Wcf web services for Archive
    /// </summary>
    [ServiceContract(Name = "Archive", Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services84", ConfigurationName = "WcfArchiveService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Archive")]
    public interface IWcfArchiveService
    {
        /// <summary>
        /// Loading default values into a new ArchiveListResult.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Loading default values into a new ArchiveListResult.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.")]
        WcfArchiveService.CreateDefaultArchiveListResultResponse CreateDefaultArchiveListResult(WcfArchiveService.CreateDefaultArchiveListResultRequest request);
        /// <summary>
        /// Get activity filter for the specified list.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get activity filter for the specified list.")]
        WcfArchiveService.GetActivityFilterResponse GetActivityFilter(WcfArchiveService.GetActivityFilterRequest request);
        /// <summary>
        /// Set activity filter for the specified list.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Set activity filter for the specified list.")]
        WcfArchiveService.SetActivityFilterResponse SetActivityFilter(WcfArchiveService.SetActivityFilterRequest request);
        /// <summary>
        /// Returns the  associate ids that belongs to the given groups
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Returns the  associate ids that belongs to the given groups")]
        WcfArchiveService.GetGroupAssociateIdsResponse GetGroupAssociateIds(WcfArchiveService.GetGroupAssociateIdsRequest request);
        /// <summary>
        /// Get the configuration for one archive. The configuration is keyed by a combination of archive provider name and gui name. The archive provider name must match an archive provider plugin; the gui name is an arbitrary string used to distinguish multiple occurrences of the same underlying provider in a gui.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get the configuration for one archive. The configuration is keyed by a combination of archive provider name and gui name. The archive provider name must match an archive provider plugin; the gui name is an arbitrary string used to distinguish multiple occurrences of the same underlying provider in a gui.")]
        WcfArchiveService.GetArchiveConfigurationResponse GetArchiveConfiguration(WcfArchiveService.GetArchiveConfigurationRequest request);
        /// <summary>
        /// Get the configuration for one archive, with context parameter. The configuration is keyed by a combination of archive provider name and gui name. The archive provider name must match an archive provider plugin; the gui name is an arbitrary string used to distinguish multiple occurrences of the same underlying provider in a gui.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get the configuration for one archive, with context parameter. The configuration is keyed by a combination of archive provider name and gui name. The archive provider name must match an archive provider plugin; the gui name is an arbitrary string used to distinguish multiple occurrences of the same underlying provider in a gui.")]
        WcfArchiveService.GetArchiveConfigurationWithContextResponse GetArchiveConfigurationWithContext(WcfArchiveService.GetArchiveConfigurationWithContextRequest request);
        /// <summary>
        /// Set the column widths for the given set of columns and GUI name. 
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Set the column widths for the given set of columns and GUI name. ")]
        WcfArchiveService.SetColumnWidthsResponse SetColumnWidths(WcfArchiveService.SetColumnWidthsRequest request);
        /// <summary>
        /// Set the currently chosen entities for the given gui name/provider name combination. This service corresponds to the SetSelected method of the SelectableMDOList service, for a list called archiveEntities: plus the archive provider name and gui name as its additionalInfo.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Set the currently chosen entities for the given gui name/provider name combination. This service corresponds to the SetSelected method of the SelectableMDOList service, for a list called archiveEntities: plus the archive provider name and gui name as its additionalInfo.")]
        WcfArchiveService.SetChosenEntitiesResponse SetChosenEntities(WcfArchiveService.SetChosenEntitiesRequest request);
        /// <summary>
        /// Set the currently chosen columns for the given gui name/provider name combination. This service corresponds to the SetSelected method of the SelectableMDOList service, for a list called archiveColumns: plus the archive provider name and gui name as its additionalInfo.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Set the currently chosen columns for the given gui name/provider name combination. This service corresponds to the SetSelected method of the SelectableMDOList service, for a list called archiveColumns: plus the archive provider name and gui name as its additionalInfo.")]
        WcfArchiveService.SetChosenColumnsResponse SetChosenColumns(WcfArchiveService.SetChosenColumnsRequest request);
        /// <summary>
        /// Get a page of results for an archive list, explicitly specifying the restrictions, orderby and chosen columns.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list, explicitly specifying the restrictions, orderby and chosen columns.")]
        WcfArchiveService.GetArchiveListByColumnsResponse GetArchiveListByColumns(WcfArchiveService.GetArchiveListByColumnsRequest request);
        /// <summary>
        /// Get a page of results for an archive list with context parameter, explicitly specifying the restrictions, orderby and chosen columns.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list with context parameter, explicitly specifying the restrictions, orderby and chosen columns.")]
        WcfArchiveService.GetArchiveListByColumnsWithContextResponse GetArchiveListByColumnsWithContext(WcfArchiveService.GetArchiveListByColumnsWithContextRequest request);
        /// <summary>
        /// Get a page of data for an archive. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of data for an archive. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        WcfArchiveService.GetArchiveListResponse GetArchiveList(WcfArchiveService.GetArchiveListRequest request);
        /// <summary>
        /// Get a page of data for an archive, with context parameter. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of data for an archive, with context parameter. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        WcfArchiveService.GetArchiveListWithContextResponse GetArchiveListWithContext(WcfArchiveService.GetArchiveListWithContextRequest request);
        /// <summary>
        /// Get a page of results for an archive list, explicitly specifying the restrictions, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list, explicitly specifying the restrictions, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        WcfArchiveService.GetArchiveListByColumnsWithHeaderResponse GetArchiveListByColumnsWithHeader(WcfArchiveService.GetArchiveListByColumnsWithHeaderRequest request);
        /// <summary>
        /// Return list of all archive provider names
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Return list of all archive provider names")]
        WcfArchiveService.GetProviderNamesResponse GetProviderNames(WcfArchiveService.GetProviderNamesRequest request);
        /// <summary>
        /// Get a page of results for an archive list, with context parameter, explicitly specifying the restrictions, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list, with context parameter, explicitly specifying the restrictions, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextResponse GetArchiveListByColumnsWithHeaderWithContext(WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContextRequest request);
        /// <summary>
        /// Return list of all columns supported by an archive provider. See also GetArchiveConfiguration.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Return list of all columns supported by an archive provider. See also GetArchiveConfiguration.")]
        WcfArchiveService.GetAvailableColumnsResponse GetAvailableColumns(WcfArchiveService.GetAvailableColumnsRequest request);
        /// <summary>
        /// Return list of all entities supported by an archive provider. See also GetArchiveConfiguration.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Return list of all entities supported by an archive provider. See also GetArchiveConfiguration.")]
        WcfArchiveService.GetAvailableEntitiesResponse GetAvailableEntities(WcfArchiveService.GetAvailableEntitiesRequest request);
        /// <summary>
        /// Get a page of results for an archive list, explicitly specifying the restrictions as a string, orderby and chosen columns.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list, explicitly specifying the restrictions as a string, orderby and chosen columns.")]
        WcfArchiveService.GetArchiveListByColumns2Response GetArchiveListByColumns2(WcfArchiveService.GetArchiveListByColumns2Request request);
        /// <summary>
        /// Get a page of results for an archive list with context parameter, explicitly specifying the restrictions as a string, orderby and chosen columns.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list with context parameter, explicitly specifying the restrictions as a string, orderby and chosen columns.")]
        WcfArchiveService.GetArchiveListByColumnsWithContext2Response GetArchiveListByColumnsWithContext2(WcfArchiveService.GetArchiveListByColumnsWithContext2Request request);
        /// <summary>
        /// Get a page of data for an archive using a restriction string. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of data for an archive using a restriction string. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        WcfArchiveService.GetArchiveList2Response GetArchiveList2(WcfArchiveService.GetArchiveList2Request request);
        /// <summary>
        /// Get a page of data for an archive using restrictions as strings, with context parameter. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of data for an archive using restrictions as strings, with context parameter. The columns returned will be those set as chosen columns, using either the SetChosenColumns service or the corresponding SelectableMDOList.SetSelected.")]
        WcfArchiveService.GetArchiveListWithContext2Response GetArchiveListWithContext2(WcfArchiveService.GetArchiveListWithContext2Request request);
        /// <summary>
        /// Get a page of results for an archive list, explicitly specifying the restrictions as strings, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list, explicitly specifying the restrictions as strings, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        WcfArchiveService.GetArchiveListByColumnsWithHeader2Response GetArchiveListByColumnsWithHeader2(WcfArchiveService.GetArchiveListByColumnsWithHeader2Request request);
        /// <summary>
        /// Get a page of results for an archive list, with context parameter, explicitly specifying the restrictions as strings, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.
        /// </summary>
		[OperationContract]
        [WsdlDocumentationAttribute("Get a page of results for an archive list, with context parameter, explicitly specifying the restrictions as strings, orderby and chosen columns; as well as a name/value string formatted set of options. The return value includes a header that has various extra information, in addition to the actual rows.")]
        WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Response GetArchiveListByColumnsWithHeaderWithContext2(WcfArchiveService.GetArchiveListByColumnsWithHeaderWithContext2Request request);
    }
}
