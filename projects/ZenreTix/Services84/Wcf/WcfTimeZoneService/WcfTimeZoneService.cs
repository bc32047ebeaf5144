/*
 * Declares eleven wrapped WCF request message contracts for time-zone operations, each named after
 * its wrapper element plus a Request suffix and placed in one shared namespace. Every class
 * derives from SoWcfAuthenticatedRequest and follows the same constructor pattern: a parameterless
 * one, one that passes the credentials and time-zone headers to the base, and, for the four
 * classes with body fields, a third that also fills those fields. Seven classes have no body
 * members, so their body is just the empty wrapper element. Constructors store arguments by plain
 * assignment.
 */
namespace ZenreTix.Services84.Wcf.WcfTimeZoneService
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="InitializeTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class InitializeTimeZoneDataRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// No base arguments are given, so the implicit base() call runs and neither header value
        /// is passed in here.
        /// </summary>
        public InitializeTimeZoneDataRequest()
        {
        }
        
        /// <summary>
        /// Forwards both header values unchanged to the base constructor; there is nothing else to
        /// set because InitializeTimeZoneData has no body members.
        /// </summary>
        public InitializeTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBaseTimeZoneId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest
    {
        
        public GetBaseTimeZoneIdRequest()
        {
        }
        
        public GetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// Like InitializeTimeZoneData and GetBaseTimeZoneId, this contract has no body members, so
    /// only the headers and an empty wrapper describe the call.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class UpdateTimeZoneDataRequest : SoWcfAuthenticatedRequest
    {
        
        public UpdateTimeZoneDataRequest()
        {
        }
        
        public UpdateTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckNewTimeZoneDataAvailable", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class CheckNewTimeZoneDataAvailableRequest : SoWcfAuthenticatedRequest
    {
        
        public CheckNewTimeZoneDataAvailableRequest()
        {
        }
        
        public CheckNewTimeZoneDataAvailableRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActiveTimeZoneRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class ToggleActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order=0 makes Id the first element inside the ToggleActiveTimeZoneRow wrapper. No Name
        /// is set, so the element is named Id after the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Id;
        
        public ToggleActiveTimeZoneRowRequest()
        {
        }
        
        /// <summary>
        /// Id stays at the int default here, so a request built with this overload and sent
        /// unchanged carries Id 0 unless the caller assigns the field later.
        /// </summary>
        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// C# runs the base constructor first, so the headers are passed on before Id is assigned.
        /// </summary>
        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZonesByFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetActiveTimeZonesByFilterRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order values 0 and 1 fix the element sequence Filter then Active; swapping them or
        /// inserting a field between them changes the XML layout the other side reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Filter;
        
        /// <summary>
        /// With the two-argument constructor, Active keeps the bool default false and Filter stays
        /// null, so such a request asks for inactive unless the caller sets the fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool Active;
        
        public SetActiveTimeZonesByFilterRequest()
        {
        }
        
        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns both fields in parameter order; the string is stored as given, so a null or
        /// empty filter is passed through unchanged.
        /// </summary>
        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string filter, bool active) : 
                base(soCredentials, timeZone)
        {
            this.Filter = filter;
            this.Active = active;
        }
    }
    
    /// <summary>
    /// Another contract with no body members: only the headers and an empty
    /// TimeOfLastTimeZoneUpdate wrapper are sent.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TimeOfLastTimeZoneUpdate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class TimeOfLastTimeZoneUpdateRequest : SoWcfAuthenticatedRequest
    {
        
        public TimeOfLastTimeZoneUpdateRequest()
        {
        }
        
        public TimeOfLastTimeZoneUpdateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBaseTimeZoneId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The field is spelled TimezoneId with a lower-case z. Because the element name follows
        /// the field name, the wire element is TimezoneId, while the wrapper is SetBaseTimeZoneId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int TimezoneId;
        
        public SetBaseTimeZoneIdRequest()
        {
        }
        
        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: passing 7 as timezoneId produces a SetBaseTimeZoneId wrapper holding a single
        /// TimezoneId element with the value 7.
        /// </summary>
        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int timezoneId) : 
                base(soCredentials, timeZone)
        {
            this.TimezoneId = timezoneId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultTimeZonePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetDefaultTimeZonePreferenceRequest : SoWcfAuthenticatedRequest
    {
        
        public GetDefaultTimeZonePreferenceRequest()
        {
        }
        
        public GetDefaultTimeZonePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    /// <summary>
    /// There is no body field to narrow the request; the message consists of the headers and an
    /// empty DeleteTimeZones wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeZones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class DeleteTimeZonesRequest : SoWcfAuthenticatedRequest
    {
        
        public DeleteTimeZonesRequest()
        {
        }
        
        public DeleteTimeZonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZoneRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class SetActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Id sits at Order 0, the same position it has in ToggleActiveTimeZoneRow; here Active
        /// follows at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int Id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public bool Active;
        
        public SetActiveTimeZoneRowRequest()
        {
        }
        
        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Example: new SetActiveTimeZoneRowRequest(creds, tz, 5, true) yields a wrapper with Id 5
        /// followed by Active true.
        /// </summary>
        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool active) : 
                base(soCredentials, timeZone)
        {
            this.Id = id;
            this.Active = active;
        }
    }
}
