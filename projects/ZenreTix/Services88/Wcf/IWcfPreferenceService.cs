namespace ZenreTix.Services88.Wcf
{
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Web.Services;
    using System.Xml.Serialization;
    using ZenreTix.Services88;
    
    
    /// <summary>
    /// Declaration of Wcf web services for Preference
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Name="Preference", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ConfigurationName="WcfPreferenceService")]
    [WsdlDocumentationAttribute("Declaration of Wcf web services for Preference")]
    public interface IWcfPreferenceService
    {
        /// <summary>
        /// Loading default values into a new Preference.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new Preference.  NetServer calculates default values (e.g. Cou" +
            "ntry) on the entity, which is required when creating/storing a new instance.")]
        WcfPreferenceService.CreateDefaultPreferenceResponse CreateDefaultPreference(WcfPreferenceService.CreateDefaultPreferenceRequest request);

        /// <summary>
        /// Loading default values into a new PreferenceDescription.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new PreferenceDescription.  NetServer calculates default val" +
            "ues (e.g. Country) on the entity, which is required when creating/storing a new " +
            "instance.")]
        WcfPreferenceService.CreateDefaultPreferenceDescriptionResponse CreateDefaultPreferenceDescription(WcfPreferenceService.CreateDefaultPreferenceDescriptionRequest request);

        /// <summary>
        /// Updates the existing PreferenceDescription or creates a new PreferenceDescription if the id parameter is empty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing PreferenceDescription or creates a new PreferenceDescription if the i" +
            "d parameter is empty.")]
        WcfPreferenceService.SavePreferenceDescriptionResponse SavePreferenceDescription(WcfPreferenceService.SavePreferenceDescriptionRequest request);

        /// <summary>
        /// Deletes the PreferenceDescription
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the PreferenceDescription")]
        WcfPreferenceService.DeletePreferenceDescriptionResponse DeletePreferenceDescription(WcfPreferenceService.DeletePreferenceDescriptionRequest request);

        /// <summary>
        /// Loading default values into a new PreferenceDescriptionLine.  NetServer calculates default values (e.g. Country) on the entity, which is required when creating/storing a new instance.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Loading default values into a new PreferenceDescriptionLine.  NetServer calculates default" +
            " values (e.g. Country) on the entity, which is required when creating/storing a " +
            "new instance.")]
        WcfPreferenceService.CreateDefaultPreferenceDescriptionLineResponse CreateDefaultPreferenceDescriptionLine(WcfPreferenceService.CreateDefaultPreferenceDescriptionLineRequest request);

        /// <summary>
        /// Updates the existing PreferenceDescriptionLine or creates a new PreferenceDescriptionLine if the id parameter is empty.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Updates the existing PreferenceDescriptionLine or creates a new PreferenceDescriptionLine" +
            " if the id parameter is empty.")]
        WcfPreferenceService.SavePreferenceDescriptionLineResponse SavePreferenceDescriptionLine(WcfPreferenceService.SavePreferenceDescriptionLineRequest request);

        /// <summary>
        /// Deletes the PreferenceDescriptionLine
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Deletes the PreferenceDescriptionLine")]
        WcfPreferenceService.DeletePreferenceDescriptionLineResponse DeletePreferenceDescriptionLine(WcfPreferenceService.DeletePreferenceDescriptionLineRequest request);
        
        /// <summary>
        /// Save this preference
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Save this preference")]
        WcfPreferenceService.SavePreferenceResponse SavePreference(WcfPreferenceService.SavePreferenceRequest request);

        /// <summary>
        /// Saves the tab order. The order is saved pr. user.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves the tab order. The order is saved pr. user.")]
        WcfPreferenceService.SaveTabOrderResponse SaveTabOrder(WcfPreferenceService.SaveTabOrderRequest request);

        /// <summary>
        /// Gets the tab order.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets the tab order.")]
        WcfPreferenceService.GetTabOrderResponse GetTabOrder(WcfPreferenceService.GetTabOrderRequest request);
        
        /// <summary>
        /// Get a preference by id
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a preference by id")]
        WcfPreferenceService.GetPreferenceResponse GetPreference(WcfPreferenceService.GetPreferenceRequest request);

        /// <summary>
        /// Saves a complete preference object, on any level and any target. Preference administrator rights are required to use this
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves a complete preference object, on any level and any target. Preference administrato" +
            "r rights are required to use this")]
        WcfPreferenceService.SavePreferenceEntityResponse SavePreferenceEntity(WcfPreferenceService.SavePreferenceEntityRequest request);
        
        /// <summary>
        /// Delete a preference by id
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Delete a preference by id")]
        WcfPreferenceService.DeletePreferenceResponse DeletePreference(WcfPreferenceService.DeletePreferenceRequest request);

        /// <summary>
        /// Delete some preferences by id
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Delete some preferences by id")]
        WcfPreferenceService.DeletePreferencesResponse DeletePreferences(WcfPreferenceService.DeletePreferencesRequest request);
        
        /// <summary>
        /// Get a preference by name
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a preference by name")]
        WcfPreferenceService.GetPreferenceByNameResponse GetPreferenceByName(WcfPreferenceService.GetPreferenceByNameRequest request);

        /// <summary>
        /// Get a preference by name and owner id.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a preference by name and owner id.")]
        WcfPreferenceService.GetPreferenceByNameAndIdResponse GetPreferenceByNameAndId(WcfPreferenceService.GetPreferenceByNameAndIdRequest request);
        
        /// <summary>
        /// Returns URL to status service. e.g. &#39;https://help.zenretix.com/sodispatcher/v1/status&#39; Returns NULL if status does not need to be checked yet.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns URL to status service. e.g. \'https://help.zenretix.com/sodispatcher/v1/status" +
            "\' Returns NULL if status does not need to be checked yet.")]
        WcfPreferenceService.GetNetServicesStatusUrlResponse GetNetServicesStatusUrl(WcfPreferenceService.GetNetServicesStatusUrlRequest request);

        /// <summary>
        /// Update the NetServices preferences with values contained in the content from the Status URL
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Update the NetServices preferences with values contained in the content from the Status " +
            "URL")]
        WcfPreferenceService.UpdateNetServicesStatusResponse UpdateNetServicesStatus(WcfPreferenceService.UpdateNetServicesStatusRequest request);
        
        /// <summary>
        /// Returns paths that XSRF cookies should be set on
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Returns paths that XSRF cookies should be set on")]
        WcfPreferenceService.GetXsrfPathsResponse GetXsrfPaths(WcfPreferenceService.GetXsrfPathsRequest request);

        /// <summary>
        /// Update the paths that need XSRF cookies
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Update the paths that need XSRF cookies")]
        WcfPreferenceService.SetXsrfPathsResponse SetXsrfPaths(WcfPreferenceService.SetXsrfPathsRequest request);

        /// <summary>
        /// Gets a PreferenceDescription object..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a PreferenceDescription object..")]
        WcfPreferenceService.GetPreferenceDescriptionResponse GetPreferenceDescription(WcfPreferenceService.GetPreferenceDescriptionRequest request);

        /// <summary>
        /// Gets a PreferenceDescription based on the section and key
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a PreferenceDescription based on the section and key")]
        WcfPreferenceService.GetFromSectionAndKeyResponse GetFromSectionAndKey(WcfPreferenceService.GetFromSectionAndKeyRequest request);

        /// <summary>
        /// Gets a list of all PreferenceDescriptions in the system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a list of all PreferenceDescriptions in the system.")]
        WcfPreferenceService.GetAllResponse GetAll(WcfPreferenceService.GetAllRequest request);

        /// <summary>
        /// Gets all PreferenceDescription-items in the specified section
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets all PreferenceDescription-items in the specified section")]
        WcfPreferenceService.GetAllFromSectionResponse GetAllFromSection(WcfPreferenceService.GetAllFromSectionRequest request);

        /// <summary>
        /// Update a PreferenceDescription based on the section and key
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Update a PreferenceDescription based on the section and key")]
        WcfPreferenceService.SaveFromSectionAndKeyResponse SaveFromSectionAndKey(WcfPreferenceService.SaveFromSectionAndKeyRequest request);
        
        /// <summary>
        /// Gets a PreferenceDescription based on the section and key
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a PreferenceDescription based on the section and key")]
        WcfPreferenceService.DeleteFromSectionAndKeyResponse DeleteFromSectionAndKey(WcfPreferenceService.DeleteFromSectionAndKeyRequest request);
        
        /// <summary>
        /// Gets a PreferenceDescriptionLine object..
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Gets a PreferenceDescriptionLine object..")]
        WcfPreferenceService.GetPreferenceDescriptionLineResponse GetPreferenceDescriptionLine(WcfPreferenceService.GetPreferenceDescriptionLineRequest request);
        
        /// <summary>
        /// Get a preference description line from a prefDesc_id and a prefValue
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get a preference description line from a prefDesc_id and a prefValue")]
        WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueResponse GetPreferenceDescriptionLineFromIdAndValue(WcfPreferenceService.GetPreferenceDescriptionLineFromIdAndValueRequest request);

        /// <summary>
        /// Get all preference description lines from a prefDesc_id
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get all preference description lines from a prefDesc_id")]
        WcfPreferenceService.GetPreferenceDescriptionLinesByPrefDescIdResponse GetPreferenceDescriptionLinesByPrefDescId(WcfPreferenceService.GetPreferenceDescriptionLinesByPrefDescIdRequest request);
        
        /// <summary>
        /// Saves the PreferenceDescriptionLine array in the ZenreTix database
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Saves the PreferenceDescriptionLine array in the ZenreTix database")]
        WcfPreferenceService.SavePreferenceDescriptionLinesResponse SavePreferenceDescriptionLines(WcfPreferenceService.SavePreferenceDescriptionLinesRequest request);

        /// <summary>
        /// Delete the PrefDescLines in the ZenreTix database
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Delete the PrefDescLines in the ZenreTix database")]
        WcfPreferenceService.DeletePreferenceDescriptionLinesResponse DeletePreferenceDescriptionLines(WcfPreferenceService.DeletePreferenceDescriptionLinesRequest request);

        /// <summary>
        /// Delete the PrefDescLines associated with Preference Description Id in the ZenreTix database
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Delete the PrefDescLines associated with Preference Description Id in the ZenreTix d" +
            "atabase")]
        WcfPreferenceService.DeletePrefDescLinesByPrefDescIdResponse DeletePrefDescLinesByPrefDescId(WcfPreferenceService.DeletePrefDescLinesByPrefDescIdRequest request);

        /// <summary>
        /// Delete the PrefDescLines associated with Preference Description Ids in the ZenreTix database
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Delete the PrefDescLines associated with Preference Description Ids in the ZenreTix " +
            "database")]
        WcfPreferenceService.DeletePrefDescLinesByPrefDescIdsResponse DeletePrefDescLinesByPrefDescIds(WcfPreferenceService.DeletePrefDescLinesByPrefDescIdsRequest request);
        
        /// <summary>
        /// Get one or more preferences based on a set of specifications.&lt;br/&gt;The prefDisplayvalue and prefDisplaytooltip are blank (faster processing relative to GetPreferencesWithDisplayValues)
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get one or more preferences based on a set of specifications.<br/>The prefDisplayvalue a" +
            "nd prefDisplaytooltip are blank (faster processing relative to GetPreferencesWit" +
            "hDisplayValues)")]
        WcfPreferenceService.GetPreferencesResponse GetPreferences(WcfPreferenceService.GetPreferencesRequest request);

        /// <summary>
        /// Save this set of preferences. Note this method DOES NOT look at level/targetId - it only saves on behalf of the CURRENT USER.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Save this set of preferences. Note this method DOES NOT look at level/targetId - it only" +
            " saves on behalf of the CURRENT USER.")]
        WcfPreferenceService.SavePreferencesResponse SavePreferences(WcfPreferenceService.SavePreferencesRequest request);
        
        /// <summary>
        /// Get one or more preferences based on a set of specifications&lt;br/&gt;The PrefDisplayValue and PrefDisplaytooltip are populated, at some additional processing cost.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Get one or more preferences based on a set of specifications<br/>The PrefDisplayValue an" +
            "d PrefDisplaytooltip are populated, at some additional processing cost.")]
        WcfPreferenceService.GetPreferencesWithDisplayValuesResponse GetPreferencesWithDisplayValues(WcfPreferenceService.GetPreferencesWithDisplayValuesRequest request);

        /// <summary>
        /// Plural counterpart of GetTabOrder. No Name is set on the OperationContract, so WCF takes
        /// the operation name from the method name; renaming this method changes the contract that
        /// existing clients call. The request and response types are nested in WcfPreferenceService
        /// like every other operation here, so they keep the service's XML namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        WcfPreferenceService.GetTabOrdersResponse GetTabOrders(WcfPreferenceService.GetTabOrdersRequest request);

        /// <summary>
        /// Plural counterpart of SaveTabOrder, paired with GetTabOrders above. As with every
        /// operation in this contract, the wire name comes from the method name, so renaming it or
        /// changing its request or response type breaks clients built against the published
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("")]
        WcfPreferenceService.SaveTabOrdersResponse SaveTabOrders(WcfPreferenceService.SaveTabOrdersRequest request);

        /// <summary>
        /// Save this set of preferences.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute()]
        [WsdlDocumentationAttribute("Save this set of preferences.")]
        WcfPreferenceService.SavePreferenceEntitiesResponse SavePreferenceEntities(WcfPreferenceService.SavePreferenceEntitiesRequest request);
    }
}
