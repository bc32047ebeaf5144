/*
 * Defines the request messages for time zone administration. Callers can toggle one row by Id, set
 * one row's Active flag by Id, set Active for rows matching a filter string, or set a base time
 * zone id. Three further messages have no body at all. Each class is a wrapped message contract
 * derived from SoWcfAuthenticatedRequest, with public fields as ordered body elements. Its
 * constructors forward credentials and time zone to the base before filling any body fields.
 */
namespace ZenreTix.Services85.Wcf.WcfTimeZoneService
{
    using SoTimeZoneHeader = ZenreTix.Services85.Wcf.SoTimeZoneHeader;    
    
    
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleActiveTimeZoneRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ToggleActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Only the row id is sent, with no target state; SetActiveTimeZoneRowRequest sends Id and
        /// Active together instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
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
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZonesByFilter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetActiveTimeZonesByFilterRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Filter is Order 0 and Active is Order 1; nothing here checks Filter for null or empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public bool Active;
        
        public SetActiveTimeZonesByFilterRequest()
        {
        }
        
        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// With the two-argument constructor Active stays false, so it must be assigned before
        /// sending if true is meant.
        /// </summary>
        public SetActiveTimeZonesByFilterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string filter, bool active) : 
                base(soCredentials, timeZone)
        {
            this.Filter = filter;
            this.Active = active;
        }
    }

    /// <summary>
    /// Has no body members; the wrapper element alone names the operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="TimeOfLastTimeZoneUpdate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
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

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBaseTimeZoneId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetBaseTimeZoneIdRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Spelled TimezoneId with a lower-case z; with no Name given, WCF takes the element name
        /// from the field name, so renaming the field changes the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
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
            this.TimezoneId = timezoneId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultTimeZonePreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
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
    /// Has no body, so no id or filter goes with this request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeZones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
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

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZoneRow", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetActiveTimeZoneRowRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Id and Active use Orders 0 and 1. This is the same layout as Filter and Active in
        /// SetActiveTimeZonesByFilterRequest, but keyed by a row id.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Id;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public bool Active;

        public SetActiveTimeZoneRowRequest()
        {
        }

        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order follows the Order values; the shorter constructors leave Id at 0 and
        /// Active at false.
        /// </summary>
        public SetActiveTimeZoneRowRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool active) :
                base(soCredentials, timeZone)
        {
            this.Id = id;
            this.Active = active;
        }
    }
}
