namespace ZenreTix.Services86.Wcf.WcfViewStateService {
    /// <summary>
    /// Request object for SaveHistories operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>SaveHistories([ByVal HistoryName As String], [ByVal History As History()])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// HistoryName This parameter is required. Type: System.String<br />
    /// </para>
    /// <para>
    /// History These histories will be added to the head of the history with the given HistoryName. This parameter is required. Type: ZenreTix.Services86.History[]<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveHistories", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveHistoriesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Leaves HistoryName and History null. The remarks mark both as required, so a request
        /// made this way must have both fields set before it is sent.
        /// </summary>
        public SaveHistoriesRequest() {
        }
        
        /// <summary>
        /// Passes only the credentials and time zone to the base type; the body fields stay at
        /// their defaults until assigned.
        /// </summary>
        public SaveHistoriesRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments follow the body Order: historyName fills Order 0, history fills Order 1.
        /// </summary>
        public SaveHistoriesRequest(
                    ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, 
                    ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, 
                    string historyName, 
                    ZenreTix.Services86.History[] history) : 
                base(soCredentials, timeZone) {
            this.HistoryName = historyName;
            // The array reference is stored as given, not copied, so changes the caller makes to
            // its elements afterwards are what gets sent.
            this.History = history;
        }
        
        /// <summary>
        /// With no Name set, the field name becomes the element name inside the SaveHistories
        /// wrapper, and Order 0 places it before History. Renaming either field or swapping the
        /// Order values changes the XML the service reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string HistoryName;
        
        /// <summary>
        /// These histories will be added to the head of the history with the given HistoryName.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ZenreTix.Services86.History[] History;
    }
    
    /// <summary>
    /// Request object for GetHistoryLengthPrefValue operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>GetHistoryLengthPrefValue()</i>
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHistoryLengthPrefValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetHistoryLengthPrefValueRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This operation has no body members, so the GetHistoryLengthPrefValue wrapper element is
        /// sent with no child elements.
        /// </summary>
        public GetHistoryLengthPrefValueRequest() {
        }
        
        public GetHistoryLengthPrefValueRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    /// <summary>
    /// Request object for SetHistoryLengthPrefValue operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>SetHistoryLengthPrefValue([ByVal Length As Integer])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// Length This parameter is required. Type: System.Int32<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetHistoryLengthPrefValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SetHistoryLengthPrefValueRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Length defaults to 0. Being an int it is always written, so an unset value reaches the
        /// service as 0, not as an absent element.
        /// </summary>
        public SetHistoryLengthPrefValueRequest() {
        }
        
        public SetHistoryLengthPrefValueRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Any int is stored, including zero or negative values; this type does no range check.
        /// </summary>
        public SetHistoryLengthPrefValueRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int length) : 
                base(soCredentials, timeZone) {
            this.Length = length;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int Length;
    }
    
    /// <summary>
    /// Request object for SaveCurrents operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>SaveCurrents([ByVal Currents As History()])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// Currents This parameter is required. Type: ZenreTix.Services86.History[]<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCurrents", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveCurrentsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        public SaveCurrentsRequest() {
        }
        
        public SaveCurrentsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveCurrentsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.History[] currents) : 
                base(soCredentials, timeZone) {
            // As in SaveHistoriesRequest, the caller's array is stored by reference and not
            // copied.
            this.Currents = currents;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.History[] Currents;
    }
    
    /// <summary>
    /// Request object for GetHistoriesByNamesAndIds operation.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <i>GetHistoriesByNamesAndIds([ByVal Requests As HistoryRequest()])</i>
    /// </para>
    /// <para>
    /// <b>Parameters</b>
    /// </para>
    /// <para>
    /// Requests This parameter is required. Type: ZenreTix.Services86.HistoryRequest[]<br />
    /// </para>
    /// </remarks>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHistoriesByNamesAndIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetHistoriesByNamesAndIdsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Requests stays null here; a null array and an empty array are not serialized the same
        /// way, so the service can see them as different inputs.
        /// </summary>
        public GetHistoriesByNamesAndIdsRequest() {
        }
        
        public GetHistoriesByNamesAndIdsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetHistoriesByNamesAndIdsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.HistoryRequest[] requests) : 
                base(soCredentials, timeZone) {
            this.Requests = requests;
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.HistoryRequest[] Requests;
    }
}
