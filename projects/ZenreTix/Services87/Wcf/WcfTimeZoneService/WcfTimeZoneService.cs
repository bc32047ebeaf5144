/*
 * Defines wrapped WCF message contracts for time zone requests, all deriving from
 * SoWcfAuthenticatedRequest and passing credentials and time zone headers to its base constructor.
 * Five of the eight types carry no body members, so for them the wrapper element name alone tells
 * the messages apart. The other three carry one or two body members, which their longest
 * constructor fills and the two-header constructor leaves at defaults.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfTimeZoneService
{
    /// <summary>
    /// Header-only request: the empty wrapper element named InitializeTimeZoneData is the whole
    /// body.
    /// </summary>
    [MessageContract(WrapperName="InitializeTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class InitializeTimeZoneDataRequest : SoWcfAuthenticatedRequest
    {
        
        public InitializeTimeZoneDataRequest() 
        {
        }
        
        public InitializeTimeZoneDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [MessageContract(WrapperName="GetBaseTimeZoneId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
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
    /// Also header-only; no data travels in the body, so whatever the message needs comes from the
    /// base type's headers.
    /// </summary>
    [MessageContract(WrapperName="UpdateTimeZoneData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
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
    
    [MessageContract(WrapperName="CheckNewTimeZoneDataAvailable", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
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
    
    
    /// <summary>
    /// Carries a single int; through the two-header constructor Id is sent as 0.
    /// </summary>
    [MessageContract(WrapperName="ToggleActiveTimeZoneRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class ToggleActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Id;
        
        public ToggleActiveTimeZoneRowRequest() 
        {
        }
        
        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public ToggleActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : 
                base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }
    
    /// <summary>
    /// Filter at Order 0 comes before Active at Order 1; if they are not set, Filter is null and
    /// Active is false.
    /// </summary>
    [MessageContract(WrapperName="SetActiveTimeZonesByFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetActiveTimeZonesByFilterRequest : SoWcfAuthenticatedRequest
    {
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Filter;
        
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public bool Active;
        
        public SetActiveTimeZonesByFilterRequest() 
        {
        }
        
        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores filter as given, including null or empty text, and active as given, with no
        /// checks before serialization.
        /// </summary>
        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string filter, bool active) : 
                base(soCredentials, timeZone)
        {
            this.Filter = filter;
            this.Active = active;
        }
    }
    
    /// <summary>
    /// Header-only request, distinguished solely by its wrapper element name.
    /// </summary>
    [MessageContract(WrapperName="TimeOfLastTimeZoneUpdate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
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
    
    [MessageContract(WrapperName="SetBaseTimeZoneId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The element name comes from this field, so its spelling TimezoneId, with a lowercase z,
        /// is what appears on the wire; renaming the field changes the serialized body.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TimezoneId;
        
        public SetBaseTimeZoneIdRequest() 
        {
        }
        
        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SetBaseTimeZoneIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int timezoneId) : 
                base(soCredentials, timeZone)
        {
            // Stores the id with no range check, so 0 or negative values are sent unchanged.
            this.TimezoneId = timezoneId;
        }
    }
}
